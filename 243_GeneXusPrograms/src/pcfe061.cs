/*
 * Converts a text-based request into a typed CFE submission structure. The request holds a header
 * and a list of CFE entries, and the result holds a numeric company code plus one typed item per
 * entry. For each entry, the code walks a fixed sequence: identification data, issuer, receiver,
 * principal, goods owner, totals, barcode data, detail lines, subtotals, global discounts and
 * surcharges, payment methods and references. Each value is trimmed, parsed with NumberUtil.Val
 * using "." as the decimal separator, or copied as is. Some fields get defaults when left blank.
 * Dates go through pcfe028, and one field goes through pcfe145. All working variables are instance
 * fields that initialize resets. ExecutePrivate ends by calling cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object with no return value of its own; its single result is handed back through
   /// the out parameter or the executeUdp return value. Because every loop variable and scratch
   /// value is an instance field, two overlapping calls on the same instance would overwrite each
   /// other's state.
   /// </summary>
   public class pcfe061 : GXProcedure {
      /// <summary>
      /// Used when called from inside another GeneXus program. It shares the caller's context and
      /// marks itself as not main, so cleanup leaves the caller's database connections open.
      /// </summary>
      public pcfe061( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stand-alone entry: it builds its own context and loads the data stores into it. It marks
      /// itself as main, so cleanup later closes the connections it opened.
      /// </summary>
      public pcfe061( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Synchronous entry point. It stores the request, runs initialize and then the mapping in
      /// ExecutePrivate, and returns the output object through aP1_SDTEnvioCFE. The request object
      /// must be non-null, because ExecutePrivate reads its header straight away.
      /// </summary>
      public void execute( SdtSDTEntradaEnvioCFE aP0_SDTEntradaEnvioCFE ,
                           out SdtSDTEnvioCFE aP1_SDTEnvioCFE )
      {
         this.AV8SDTEntradaEnvioCFE = aP0_SDTEntradaEnvioCFE;
         // initialize assigns AV9SDTEnvioCFE a fresh object again. The object returned on the last
         // line is therefore the one created inside initialize, not this one.
         this.AV9SDTEnvioCFE = new SdtSDTEnvioCFE(context) ;
         initialize();
         ExecutePrivate();
         aP1_SDTEnvioCFE=this.AV9SDTEnvioCFE;
      }

      /// <summary>
      /// Convenience form that returns the result directly instead of through an out parameter. It
      /// routes through execute, using the private field aP1_SDTEnvioCFE only as a throwaway target
      /// for the out argument.
      /// </summary>
      public SdtSDTEnvioCFE executeUdp( SdtSDTEntradaEnvioCFE aP0_SDTEntradaEnvioCFE )
      {
         execute(aP0_SDTEntradaEnvioCFE, out aP1_SDTEnvioCFE);
         return AV9SDTEnvioCFE ;
      }

      /// <summary>
      /// Submission entry. Unlike execute, it does not call initialize or ExecutePrivate itself; it
      /// hands the run to SubmitImpl from the GXProcedure base. The out value is the object
      /// assigned just before that call.
      /// </summary>
      public void executeSubmit( SdtSDTEntradaEnvioCFE aP0_SDTEntradaEnvioCFE ,
                                 out SdtSDTEnvioCFE aP1_SDTEnvioCFE )
      {
         this.AV8SDTEntradaEnvioCFE = aP0_SDTEntradaEnvioCFE;
         this.AV9SDTEnvioCFE = new SdtSDTEnvioCFE(context) ;
         SubmitImpl();
         aP1_SDTEnvioCFE=this.AV9SDTEnvioCFE;
      }

      /// <summary>
      /// Main mapping routine. It runs an outer loop over the request's CFE entries and several
      /// nested loops for their sub-collections, each with its own 1-based counter field. It
      /// finishes with cleanup, so every execute run closes cursors and exits through the base
      /// class.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The header company code arrives as text. It is parsed with "." as the decimal mark and
         // cast to long, which drops any fraction. For example, "123" becomes 123.
         AV9SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(NumberUtil.Val( AV8SDTEntradaEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo, ".")) ;
         // Collections here are read with 1-based indexes from 1 to Count. An empty CFE list skips
         // the loop body entirely and leaves the output CFE collection as it was created.
         AV44GXV1 = 1 ;
         while ( AV44GXV1 <= AV8SDTEntradaEnvioCFE.gxTpr_Cfe.Count )
         {
            AV10SDTEntradaEnvioCFE_CFE = ((SdtSDTEntradaEnvioCFE_CFEItem)AV8SDTEntradaEnvioCFE.gxTpr_Cfe.Item(AV44GXV1));
            // A new output item is created for every input entry, so no values carry over from the
            // previous entry's mapping.
            AV11SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
            // Many numeric fields follow this pattern: the field is parsed only if its trimmed
            // text is non-empty. A blank or all-space value leaves the output field at whatever
            // value the new item starts with.
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe))) != 0 )
            {
               // Casting the parsed value to short drops any fractional part. For example, "101"
               // gives 101 and "3.7" gives 3.
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe = (short)(NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe), ".")) ;
            }
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie);
            // Unlike the guarded fields, the number is parsed without a blank check, so an empty
            // string goes straight to NumberUtil.Val.
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = (int)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro, ".")) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora);
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp))) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp);
            }
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad, ".")) ;
            // GXt_dtime1 is a shared scratch value. It is reset to DateTime.MinValue before each
            // pcfe028 call, so a previous date never leaks into the next conversion. pcfe028
            // receives the trimmed text and the constant 1, and writes the DateTime it produces
            // into GXt_dtime1.
            GXt_dtime1 = DateTime.MinValue;
            new pcfe028(context ).execute(  StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis), 1, out  GXt_dtime1) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis = GXt_dtime1;
            GXt_dtime1 = DateTime.MinValue;
            // The period start and end dates go through the same reset, convert and assign
            // sequence as the issue date.
            new pcfe028(context ).execute(  StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde), 1, out  GXt_dtime1) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde = GXt_dtime1;
            GXt_dtime1 = DateTime.MinValue;
            new pcfe028(context ).execute(  StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta), 1, out  GXt_dtime1) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta = GXt_dtime1;
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto))) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto, ".")) ;
            }
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago))) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago, ".")) ;
            }
            GXt_dtime1 = DateTime.MinValue;
            // This conversion runs whether or not the text is blank; only the value date further
            // down is guarded.
            new pcfe028(context ).execute(  StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc), 1, out  GXt_dtime1) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc = GXt_dtime1;
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado))) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado, ".")) ;
            }
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda);
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen);
            // Cash, total weight and change are kept as full parsed numbers with no cast, so their
            // fractional digits survive, unlike the short and int fields above.
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio, ".");
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeacimaui))) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeacimaui = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeacimaui);
            }
            // The reference number is cast to long. It is wider than CFE number and postal code,
            // which are cast to int.
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia = (long)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia, ".")) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo);
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpformato = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpformato, ".")) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra);
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompraapodo = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompraapodo);
            // This field is copied as is, with no trim and no parse, so surrounding spaces reach
            // the output unchanged.
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa;
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa))) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa, ".")) ;
            }
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte))) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte, ".")) ;
            }
            // Operation type defaults to 1 when blank. Any non-blank text is parsed and cast to
            // short, so "2" gives 2 and " " gives 1.
            if ( StringUtil.Len( StringUtil.RTrim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion)) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion, ".")) ;
            }
            else
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion = 1;
            }
            // Only a value that reads "S" after upper-casing and trimming turns the flag on. For
            // example, "s" and " S " both give "S", while "x" or a blank value gives "N". The
            // output always ends up with "S" or "N".
            if ( StringUtil.Len( StringUtil.RTrim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeomitirvaloresremexp)) != 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeomitirvaloresremexp)), "S") == 0 )
               {
                  AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeomitirseprecio = "S";
               }
               else
               {
                  AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeomitirseprecio = "N";
               }
            }
            else
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeomitirseprecio = "N";
            }
            // QR code, advanced data and reprint fields use the same rule: parse when given,
            // otherwise set 1.
            if ( StringUtil.Len( StringUtil.RTrim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeqrcode)) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeqrcode = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeqrcode, ".")) ;
            }
            else
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeqrcode = 1;
            }
            if ( StringUtil.Len( StringUtil.RTrim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfedatosavanzados)) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfedatosavanzados = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfedatosavanzados, ".")) ;
            }
            else
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfedatosavanzados = 1;
            }
            if ( StringUtil.Len( StringUtil.RTrim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cferepimpresa)) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cferepimpresa = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cferepimpresa, ".")) ;
            }
            else
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cferepimpresa = 1;
            }
            // The logo name is copied untrimmed when it is non-blank. When it is blank, the output
            // keeps its starting value.
            if ( StringUtil.Len( StringUtil.RTrim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenombrelogo)) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenombrelogo = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenombrelogo;
            }
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional);
            // The professional secrecy value passes through pcfe145 with the GXt_char2 scratch
            // string. That scratch is cleared first, and pcfe145's output is what gets stored.
            AV39OperacionSecretoProfesional = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional;
            GXt_char2 = "";
            new pcfe145(context ).execute(  AV39OperacionSecretoProfesional, out  GXt_char2) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional = GXt_char2;
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeivaaldia;
            // This flag is set to 1 only when the text parses exactly to 1. Any other value,
            // including "2" or a blank, leaves the output field at its starting value.
            if ( NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros, ".") == 1 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros = 1;
            }
            // Same rule as the previous flag: only a parsed value of 1 sets it.
            if ( NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia, ".") == 1 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia = 1;
            }
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame))) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeindcomprame, ".")) ;
            }
            // The value date is the one date converted only when its text is non-blank. A blank
            // value leaves the output date at its starting value and skips the pcfe028 call.
            if ( StringUtil.Len( StringUtil.RTrim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefechavalor)) != 0 )
            {
               GXt_dtime1 = DateTime.MinValue;
               new pcfe028(context ).execute(  StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefechavalor), 1, out  GXt_dtime1) ;
               AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefechavalor = GXt_dtime1;
            }
            // The output CAE type comes from the input's special-CAE field and is copied with no
            // conversion.
            AV11SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocae = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecaeespecial;
            // Issuer fields are all plain strings and are only trimmed.
            AV11SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc);
            AV11SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial);
            AV11SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis);
            AV11SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono);
            AV11SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2 = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2);
            AV11SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor);
            AV11SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal);
            AV11SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal);
            AV11SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad);
            AV11SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento);
            AV11SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional);
            // The receiver document type is parsed only when given. The other receiver fields are
            // trimmed strings, except the postal code, which is cast to int.
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep))) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep, ".")) ;
            }
            AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep);
            AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep);
            AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep);
            AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep);
            AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep);
            AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep);
            AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep);
            AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp = (int)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp, ".")) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep);
            AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep);
            AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep);
            AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep);
            // Receiver file setting defaults to 1 when blank, otherwise it is parsed to short.
            if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos))) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos, ".")) ;
            }
            else
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos = 1;
            }
            // In the principal block, only the document type is parsed and guarded by a blank
            // check. The remaining principal fields are copied untrimmed.
            if ( StringUtil.Len( StringUtil.RTrim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc)) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc, ".")) ;
            }
            AV11SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdocdsc = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdocdsc;
            AV11SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais;
            AV11SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento;
            AV11SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndrazsocial = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndrazsocial;
            AV11SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndencriptar = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndencriptar;
            // The goods-owner block follows the same pattern as the principal block: the document
            // type is parsed when non-blank, and the rest is copied directly.
            if ( StringUtil.Len( StringUtil.RTrim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento)) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento, ".")) ;
            }
            AV11SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc;
            AV11SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
            AV11SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial;
            AV11SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais = AV10SDTEntradaEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais;
            // The currency code is trimmed text. Every amount in the totals is parsed with "." as
            // the decimal mark and has no blank guard.
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda);
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra, ".");
            // The two VAT rate fields are cast to short, so a rate such as "22.5" would be stored
            // as 22.
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin, ".")) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica = (short)(NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica, ".")) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido, ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal = NumberUtil.Val( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal, ".");
            // Each input retention or perception total becomes a new output entry with its code
            // trimmed and its two amounts parsed. An empty input list adds nothing.
            AV45GXV2 = 1;
            while ( AV45GXV2 <= AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
            {
               AV12SDTEntradaEnvioCFE_CFE_RetencPercepTot = ((SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem)AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV45GXV2));
               AV13SDTEnvioCFE_CFE_RetencPercepTot = new SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
               AV13SDTEnvioCFE_CFE_RetencPercepTot.gxTpr_Retperccodret = StringUtil.Trim( AV12SDTEntradaEnvioCFE_CFE_RetencPercepTot.gxTpr_Retperccodret);
               AV13SDTEnvioCFE_CFE_RetencPercepTot.gxTpr_Retpercvalretperc = NumberUtil.Val( AV12SDTEntradaEnvioCFE_CFE_RetencPercepTot.gxTpr_Retpercvalretperc, ".");
               AV13SDTEnvioCFE_CFE_RetencPercepTot.gxTpr_Retpercvalcreditofiscal = NumberUtil.Val( AV12SDTEntradaEnvioCFE_CFE_RetencPercepTot.gxTpr_Retpercvalcreditofiscal, ".");
               AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Add(AV13SDTEnvioCFE_CFE_RetencPercepTot, 0);
               AV45GXV2 = (int)(AV45GXV2+1);
            }
            // These two amounts are trimmed before parsing, unlike the other totals above.
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf = NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf), ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar = NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar), ".");
            // Barcode data has two groups with their own fields. Each group gets a trimmed company
            // code, an int customer number, a due date through pcfe028, and a currency parsed only
            // when non-blank.
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa);
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagnrocliente = (int)(NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagnrocliente), ".")) ;
            GXt_dtime1 = DateTime.MinValue;
            new pcfe028(context ).execute(  StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento), 1, out  GXt_dtime1) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento = GXt_dtime1;
            if ( StringUtil.Len( StringUtil.RTrim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda)) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda = (short)(NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda), ".")) ;
            }
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimpminimo = NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimpminimo), ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal = NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal), ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa);
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente = (int)(NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente), ".")) ;
            GXt_dtime1 = DateTime.MinValue;
            new pcfe028(context ).execute(  StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento), 1, out  GXt_dtime1) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento = GXt_dtime1;
            if ( StringUtil.Len( StringUtil.RTrim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda)) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda = (short)(NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda), ".")) ;
            }
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte = NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte), ".");
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuota = (short)(NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuota), ".")) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmora = (short)(NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmora), ".")) ;
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuenta = (int)(NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuenta), ".")) ;
            // The electronic-payment flag is preset to "N" and the taxable amount to 0 before the
            // input is examined. These two values stand if the input leaves the flag blank.
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtpagoeletronico = "N";
            AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimpimponible = 0;
            // A non-blank flag replaces the default with its trimmed text, so values other than
            // "S" or "N" can also reach the output.
            if ( StringUtil.Len( StringUtil.RTrim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtpagoeletronico)) != 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtpagoeletronico = StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtpagoeletronico);
            }
            // This comparison is exact and case-sensitive, with no upper-casing. "S" enables
            // parsing of the taxable amount, while "s" leaves it at 0.
            if ( StringUtil.StrCmp(AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtpagoeletronico, "S") == 0 )
            {
               AV11SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimpimponible = NumberUtil.Val( StringUtil.Trim( AV10SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimpimponible), ".");
            }
            // Detail lines are mapped one by one into new output lines. Each line carries its own
            // nested code, sub-discount, sub-surcharge and retention lists, handled by inner loops
            // with separate counters.
            AV46GXV3 = 1;
            while ( AV46GXV3 <= AV10SDTEntradaEnvioCFE_CFE.gxTpr_Detalle.Count )
            {
               AV15SDTEntradaEnvioCFE_CFE_Item = ((SdtSDTEntradaEnvioCFE_CFEItem_Item)AV10SDTEntradaEnvioCFE_CFE.gxTpr_Detalle.Item(AV46GXV3));
               AV14SDTEnvioCFE_CFE_Item = new SdtSDTEnvioCFE_CFEItem_Item(context);
               // Every item code pair is copied with both of its strings trimmed.
               AV47GXV4 = 1;
               while ( AV47GXV4 <= AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Coditem.Count )
               {
                  AV16SDTEntradaEnvioCFE_CFE_Item_CodItem = ((SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem)AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Coditem.Item(AV47GXV4));
                  AV17SDTEnvioCFE_CFE_Item_CodItem = new SdtSDTEnvioCFE_CFEItem_Item_CodItemItem(context);
                  AV17SDTEnvioCFE_CFE_Item_CodItem.gxTpr_Itecoditpocod = StringUtil.Trim( AV16SDTEntradaEnvioCFE_CFE_Item_CodItem.gxTpr_Itecoditpocod);
                  AV17SDTEnvioCFE_CFE_Item_CodItem.gxTpr_Itecodicod = StringUtil.Trim( AV16SDTEntradaEnvioCFE_CFE_Item_CodItem.gxTpr_Itecodicod);
                  AV14SDTEnvioCFE_CFE_Item.gxTpr_Coditem.Add(AV17SDTEnvioCFE_CFE_Item_CodItem, 0);
                  AV47GXV4 = (int)(AV47GXV4+1);
               }
               // The billing indicator is trimmed and then parsed, with no blank guard.
               AV14SDTEnvioCFE_CFE_Item.gxTpr_Iteindfact = (short)(NumberUtil.Val( StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Iteindfact), ".")) ;
               // A blank responsible-agent indicator becomes the string "0". Non-blank text is
               // copied untrimmed.
               if ( StringUtil.Len( StringUtil.RTrim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Iteindagenteresp)) != 0 )
               {
                  AV14SDTEnvioCFE_CFE_Item.gxTpr_Iteindagenteresp = AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Iteindagenteresp;
               }
               else
               {
                  AV14SDTEnvioCFE_CFE_Item.gxTpr_Iteindagenteresp = "0";
               }
               AV14SDTEnvioCFE_CFE_Item.gxTpr_Itencm = StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itencm);
               AV14SDTEnvioCFE_CFE_Item.gxTpr_Itenomitem = StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itenomitem);
               AV14SDTEnvioCFE_CFE_Item.gxTpr_Itedscitem = StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itedscitem);
               AV41charSearch = 0;
               // StringSearch returns the 1-based position of the first comma, or 0 when there is
               // none. Any comma-containing quantity is rewritten with every comma replaced by "."
               // and stored back into the input item's quantity field. Both the parse and the
               // decimal count below then read the normalized text. For example, "12,5" becomes
               // "12.5".
               AV41charSearch = (short)(StringUtil.StringSearch( StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itecantidad), ",", 1));
               if ( ! ( 0 == AV41charSearch ) )
               {
                  AV43strIteCantidad = StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itecantidad);
                  AV43strIteCantidad = StringUtil.StringReplace( AV43strIteCantidad, ",", ".");
                  AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itecantidad = StringUtil.Trim( AV43strIteCantidad);
               }
               // The quantity is parsed after normalization, so "12,5" and "12.5" both give 12.5.
               AV14SDTEnvioCFE_CFE_Item.gxTpr_Itecantidad = NumberUtil.Val( StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itecantidad), ".");
               AV37PosPonto = 0;
               AV38QuantidadeStr = StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itecantidad);
               // The decimal count is taken from the text, not from the parsed number. The code
               // takes up to three characters after the first point and counts them after
               // trimming. For example, "12.5" gives 1, "2.250" gives 3, and "1.23456" is capped
               // at 3. A quantity with no point leaves the count at the new line's starting value.
               AV37PosPonto = (short)(StringUtil.StringSearch( AV38QuantidadeStr, ".", 1));
               if ( ! ( 0 == AV37PosPonto ) )
               {
                  AV38QuantidadeStr = StringUtil.Substring( AV38QuantidadeStr, AV37PosPonto+1, 3);
                  AV14SDTEnvioCFE_CFE_Item.gxTpr_Iteqtddecimais = (short)(StringUtil.Len( StringUtil.Trim( AV38QuantidadeStr))) ;
               }
               AV14SDTEnvioCFE_CFE_Item.gxTpr_Iteunimed = StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Iteunimed);
               // Unit price, discount percent and discount amount are trimmed and parsed without a
               // blank guard.
               AV14SDTEnvioCFE_CFE_Item.gxTpr_Itepreciounitario = NumberUtil.Val( StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itepreciounitario), ".");
               AV14SDTEnvioCFE_CFE_Item.gxTpr_Itedescuentopct = NumberUtil.Val( StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itedescuentopct), ".");
               AV14SDTEnvioCFE_CFE_Item.gxTpr_Itedescuentomonto = NumberUtil.Val( StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itedescuentomonto), ".");
               // Each sub-discount keeps its type cast to short and its value parsed in full.
               AV48GXV5 = 1;
               while ( AV48GXV5 <= AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Subdescuento.Count )
               {
                  AV18SDTEntradaEnvioCFE_CFE_Item_SubDescuento = ((SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem)AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Subdescuento.Item(AV48GXV5));
                  AV19SDTEnvioCFE_CFE_Item_SubDescuento = new SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem(context);
                  AV19SDTEnvioCFE_CFE_Item_SubDescuento.gxTpr_Subdescdesctipo = (short)(NumberUtil.Val( AV18SDTEntradaEnvioCFE_CFE_Item_SubDescuento.gxTpr_Subdescdesctipo, ".")) ;
                  AV19SDTEnvioCFE_CFE_Item_SubDescuento.gxTpr_Subdescdescval = NumberUtil.Val( AV18SDTEntradaEnvioCFE_CFE_Item_SubDescuento.gxTpr_Subdescdescval, ".");
                  AV14SDTEnvioCFE_CFE_Item.gxTpr_Subdescuento.Add(AV19SDTEnvioCFE_CFE_Item_SubDescuento, 0);
                  AV48GXV5 = (int)(AV48GXV5+1);
               }
               // Surcharge percent and amount are parsed from the raw text, with no trim applied
               // first.
               AV14SDTEnvioCFE_CFE_Item.gxTpr_Iterecargopct = NumberUtil.Val( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Iterecargopct, ".");
               AV14SDTEnvioCFE_CFE_Item.gxTpr_Iterecargomnt = NumberUtil.Val( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Iterecargomnt, ".");
               // Each sub-surcharge gets the same type and value conversion as a sub-discount.
               AV49GXV6 = 1;
               while ( AV49GXV6 <= AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Subrecargo.Count )
               {
                  AV20SDTEntradaEnvioCFE_CFE_Item_SubRecargo = ((SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem)AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Subrecargo.Item(AV49GXV6));
                  AV21SDTEnvioCFE_CFE_Item_SubRecargo = new SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem(context);
                  AV21SDTEnvioCFE_CFE_Item_SubRecargo.gxTpr_Subrecarecargotipo = (short)(NumberUtil.Val( AV20SDTEntradaEnvioCFE_CFE_Item_SubRecargo.gxTpr_Subrecarecargotipo, ".")) ;
                  AV21SDTEnvioCFE_CFE_Item_SubRecargo.gxTpr_Subrecarecargoval = NumberUtil.Val( AV20SDTEntradaEnvioCFE_CFE_Item_SubRecargo.gxTpr_Subrecarecargoval, ".");
                  AV14SDTEnvioCFE_CFE_Item.gxTpr_Subrecargo.Add(AV21SDTEnvioCFE_CFE_Item_SubRecargo, 0);
                  AV49GXV6 = (int)(AV49GXV6+1);
               }
               // Per-line retentions and perceptions copy their code and description trimmed, and
               // parse the rate, taxable base and value as full numbers.
               AV50GXV7 = 1;
               while ( AV50GXV7 <= AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Retencpercep.Count )
               {
                  AV22SDTEntradaEnvioCFE_CFE_Item_RetencPercep = ((SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem)AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Retencpercep.Item(AV50GXV7));
                  AV23SDTEnvioCFE_CFE_Item_RetencPercep = new SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem(context);
                  AV23SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperccodret = StringUtil.Trim( AV22SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperccodret);
                  AV23SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercdscret = StringUtil.Trim( AV22SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercdscret);
                  AV23SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperctasa = NumberUtil.Val( AV22SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperctasa, ".");
                  AV23SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercmntsujetoaret = NumberUtil.Val( AV22SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercmntsujetoaret, ".");
                  AV23SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercvalretperc = NumberUtil.Val( AV22SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercvalretperc, ".");
                  // StringSearch returning 1 means the trimmed code begins with "2181". That case
                  // always sets the indicator to "C", whatever the input says.
                  if ( StringUtil.StringSearch( StringUtil.Trim( AV22SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperccodret), "2181", 1) == 1 )
                  {
                     AV23SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperc = "C";
                  }
                  else
                  {
                     // For any other code, a non-blank input indicator is copied untrimmed. A
                     // blank one leaves the output at its starting value.
                     if ( StringUtil.Len( StringUtil.RTrim( AV22SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperc)) != 0 )
                     {
                        AV23SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperc = AV22SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperc;
                     }
                  }
                  // Additional information is copied verbatim, with no trim.
                  AV23SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercinfoadicional = AV22SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercinfoadicional;
                  AV14SDTEnvioCFE_CFE_Item.gxTpr_Retencpercep.Add(AV23SDTEnvioCFE_CFE_Item_RetencPercep, 0);
                  AV50GXV7 = (int)(AV50GXV7+1);
               }
               // The line amount is parsed last, and the completed line is then added to the
               // output detail list.
               AV14SDTEnvioCFE_CFE_Item.gxTpr_Itemontoitem = NumberUtil.Val( AV15SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itemontoitem, ".");
               AV11SDTEnvioCFE_CFE.gxTpr_Detalle.Add(AV14SDTEnvioCFE_CFE_Item, 0);
               AV46GXV3 = (int)(AV46GXV3+1);
            }
            // Subtotal entries have their number and order cast to short, the label trimmed, and
            // the value parsed.
            AV51GXV8 = 1;
            while ( AV51GXV8 <= AV10SDTEntradaEnvioCFE_CFE.gxTpr_Subtotinfo.Count )
            {
               AV24SDTEntradaEnvioCFE_CFE_SubTotInfo = ((SdtSDTEntradaEnvioCFE_CFEItem_STIItem)AV10SDTEntradaEnvioCFE_CFE.gxTpr_Subtotinfo.Item(AV51GXV8));
               AV25SDTEnvioCFE_CFE_SubTotInfo = new SdtSDTEnvioCFE_CFEItem_STIItem(context);
               AV25SDTEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotnrosti = (short)(NumberUtil.Val( AV24SDTEntradaEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotnrosti, ".")) ;
               AV25SDTEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotglosasti = StringUtil.Trim( AV24SDTEntradaEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotglosasti);
               AV25SDTEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotordensti = (short)(NumberUtil.Val( AV24SDTEntradaEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotordensti, ".")) ;
               AV25SDTEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotvalsubtotsti = NumberUtil.Val( AV24SDTEntradaEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotvalsubtotsti, ".");
               AV11SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Add(AV25SDTEnvioCFE_CFE_SubTotInfo, 0);
               AV51GXV8 = (int)(AV51GXV8+1);
            }
            // Global discount and surcharge lines have their line number, type and code cast to
            // short. The movement type and label are trimmed, the value is parsed, and the billing
            // indicator is cast to short.
            AV52GXV9 = 1;
            while ( AV52GXV9 <= AV10SDTEntradaEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
            {
               AV26SDTEntradaEnvioCFE_CFE_DscRcgGlobal = ((SdtSDTEntradaEnvioCFE_CFEItem_DRGItem)AV10SDTEntradaEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV52GXV9));
               AV27SDTEnvioCFE_CFE_DscRcgGlobal = new SdtSDTEnvioCFE_CFEItem_DRGItem(context);
               AV27SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgnrolindr = (short)(NumberUtil.Val( AV26SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgnrolindr, ".")) ;
               AV27SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpomovdr = StringUtil.Trim( AV26SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpomovdr);
               AV27SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpodr = (short)(NumberUtil.Val( AV26SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpodr, ".")) ;
               AV27SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgcoddr = (short)(NumberUtil.Val( AV26SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgcoddr, ".")) ;
               AV27SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgglosadr = StringUtil.Trim( AV26SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgglosadr);
               AV27SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgvalordr = NumberUtil.Val( AV26SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgvalordr, ".");
               AV27SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgindfactdr = (short)(NumberUtil.Val( AV26SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgindfactdr, ".")) ;
               AV11SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Add(AV27SDTEnvioCFE_CFE_DscRcgGlobal, 0);
               AV52GXV9 = (int)(AV52GXV9+1);
            }
            // Payment method lines cast their line number, code and order to short, trim the label
            // and parse the amount.
            AV53GXV10 = 1;
            while ( AV53GXV10 <= AV10SDTEntradaEnvioCFE_CFE.gxTpr_Mediospago.Count )
            {
               AV28SDTEntradaEnvioCFE_CFE_MediosPago = ((SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem)AV10SDTEntradaEnvioCFE_CFE.gxTpr_Mediospago.Item(AV53GXV10));
               AV29SDTEnvioCFE_CFE_CFE_MediosPago = new SdtSDTEnvioCFE_CFEItem_MediosPagoItem(context);
               AV29SDTEnvioCFE_CFE_CFE_MediosPago.gxTpr_Medpagnrolinmp = (short)(NumberUtil.Val( AV28SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagnrolinmp, ".")) ;
               AV29SDTEnvioCFE_CFE_CFE_MediosPago.gxTpr_Medpagcodmp = (short)(NumberUtil.Val( AV28SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagcodmp, ".")) ;
               AV29SDTEnvioCFE_CFE_CFE_MediosPago.gxTpr_Medpagglosamp = StringUtil.Trim( AV28SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagglosamp);
               AV29SDTEnvioCFE_CFE_CFE_MediosPago.gxTpr_Medpagordenmp = (short)(NumberUtil.Val( AV28SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagordenmp, ".")) ;
               AV29SDTEnvioCFE_CFE_CFE_MediosPago.gxTpr_Medpagvalorpago = NumberUtil.Val( AV28SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagvalorpago, ".");
               AV11SDTEnvioCFE_CFE.gxTpr_Mediospago.Add(AV29SDTEnvioCFE_CFE_CFE_MediosPago, 0);
               AV53GXV10 = (int)(AV53GXV10+1);
            }
            // For each reference, the numeric fields are cast, the series text is cleaned, the
            // reason is trimmed and the date is converted.
            AV54GXV11 = 1;
            while ( AV54GXV11 <= AV10SDTEntradaEnvioCFE_CFE.gxTpr_Referencia.Count )
            {
               AV30SDTEntradaEnvioCFE_CFE_Referencia = ((SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem)AV10SDTEntradaEnvioCFE_CFE.gxTpr_Referencia.Item(AV54GXV11));
               AV31SDTEnvioCFE_CFE_Referencia = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refnrolinref = (short)(NumberUtil.Val( AV30SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refnrolinref, ".")) ;
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refindglobal = (short)(NumberUtil.Val( AV30SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refindglobal, ".")) ;
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Reftpodocref = (short)(NumberUtil.Val( AV30SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Reftpodocref, ".")) ;
               // The series is upper-cased and trimmed. The following lines strip every ".", "/",
               // "*", "&", "%", "$" and "#" from it. For example, " a.b/1# " becomes "AB1".
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie = StringUtil.Upper( StringUtil.Trim( AV30SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refserie));
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie = StringUtil.StringReplace( AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie, ".", "");
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie = StringUtil.StringReplace( AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie, "/", "");
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie = StringUtil.StringReplace( AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie, "*", "");
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie = StringUtil.StringReplace( AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie, "&", "");
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie = StringUtil.StringReplace( AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie, "%", "");
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie = StringUtil.StringReplace( AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie, "$", "");
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie = StringUtil.StringReplace( AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie, "#", "");
               // The referenced CFE number is cast to int, so any fraction is dropped.
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refnrocferef = (int)(NumberUtil.Val( AV30SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refnrocferef, ".")) ;
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refrazonref = StringUtil.Trim( AV30SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refrazonref);
               GXt_dtime1 = DateTime.MinValue;
               // The reference date is passed to pcfe028 without trimming, unlike every other date
               // converted in this routine.
               new pcfe028(context ).execute(  AV30SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Reffechacferef, 1, out  GXt_dtime1) ;
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Reffechacferef = GXt_dtime1;
               // Amount, currency and exchange rate are assigned directly, with no trim or parse.
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refmontoref = AV30SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refmontoref;
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Reftpomonedaref = AV30SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Reftpomonedaref;
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Reftipcambioref = AV30SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Reftipcambioref;
               AV11SDTEnvioCFE_CFE.gxTpr_Referencia.Add(AV31SDTEnvioCFE_CFE_Referencia, 0);
               AV54GXV11 = (int)(AV54GXV11+1);
            }
            // The fully built item is added to the result only after all of its sub-collections
            // are filled.
            AV9SDTEnvioCFE.gxTpr_Cfe.Add(AV11SDTEnvioCFE_CFE, 0);
            AV44GXV1 = (int)(AV44GXV1+1);
         }
         // cleanup runs here, at the end of the mapping, so an execute call does not need to call
         // it separately.
         cleanup();
      }

      /// <summary>
      /// Releases resources at the end of a run. Cursors are always closed, connections are closed
      /// only for a stand-alone instance, and the base-class exit routine is always called.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // An instance built with a caller's context is not main, so it leaves that shared
         // context's connections open for the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field to a fresh object or an empty value before the mapping starts.
      /// Because of this, the loop variables start clean on each execute.
      /// </summary>
      public override void initialize( )
      {
         // This reassignment replaces any output object created before initialize was called,
         // which is why execute returns the one created here.
         AV9SDTEnvioCFE = new SdtSDTEnvioCFE(context);
         AV10SDTEntradaEnvioCFE_CFE = new SdtSDTEntradaEnvioCFE_CFEItem(context);
         AV11SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         AV39OperacionSecretoProfesional = "";
         GXt_char2 = "";
         AV12SDTEntradaEnvioCFE_CFE_RetencPercepTot = new SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
         AV13SDTEnvioCFE_CFE_RetencPercepTot = new SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
         AV15SDTEntradaEnvioCFE_CFE_Item = new SdtSDTEntradaEnvioCFE_CFEItem_Item(context);
         AV14SDTEnvioCFE_CFE_Item = new SdtSDTEnvioCFE_CFEItem_Item(context);
         AV16SDTEntradaEnvioCFE_CFE_Item_CodItem = new SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem(context);
         AV17SDTEnvioCFE_CFE_Item_CodItem = new SdtSDTEnvioCFE_CFEItem_Item_CodItemItem(context);
         AV43strIteCantidad = "";
         AV38QuantidadeStr = "";
         AV18SDTEntradaEnvioCFE_CFE_Item_SubDescuento = new SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem(context);
         AV19SDTEnvioCFE_CFE_Item_SubDescuento = new SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem(context);
         AV20SDTEntradaEnvioCFE_CFE_Item_SubRecargo = new SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem(context);
         AV21SDTEnvioCFE_CFE_Item_SubRecargo = new SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem(context);
         AV22SDTEntradaEnvioCFE_CFE_Item_RetencPercep = new SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem(context);
         AV23SDTEnvioCFE_CFE_Item_RetencPercep = new SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem(context);
         AV24SDTEntradaEnvioCFE_CFE_SubTotInfo = new SdtSDTEntradaEnvioCFE_CFEItem_STIItem(context);
         AV25SDTEnvioCFE_CFE_SubTotInfo = new SdtSDTEnvioCFE_CFEItem_STIItem(context);
         AV26SDTEntradaEnvioCFE_CFE_DscRcgGlobal = new SdtSDTEntradaEnvioCFE_CFEItem_DRGItem(context);
         AV27SDTEnvioCFE_CFE_DscRcgGlobal = new SdtSDTEnvioCFE_CFEItem_DRGItem(context);
         AV28SDTEntradaEnvioCFE_CFE_MediosPago = new SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem(context);
         AV29SDTEnvioCFE_CFE_CFE_MediosPago = new SdtSDTEnvioCFE_CFEItem_MediosPagoItem(context);
         AV30SDTEntradaEnvioCFE_CFE_Referencia = new SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem(context);
         AV31SDTEnvioCFE_CFE_Referencia = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
         // Clears the date scratch to DateTime.MinValue, the same reset done before each pcfe028
         // call.
         GXt_dtime1 = DateTime.MinValue;
      }

      /// <summary>
      /// AV41charSearch holds the comma position and AV37PosPonto the point position found in a
      /// quantity; 0 means not found.
      /// </summary>
      private short AV41charSearch ;
      private short AV37PosPonto ;
      /// <summary>
      /// Counters for the eleven nested loops, from GXV1 for the CFE list through GXV11 for
      /// references. Each one is reset to 1 before its own loop begins.
      /// </summary>
      private int AV44GXV1 ;
      private int AV45GXV2 ;
      private int AV46GXV3 ;
      private int AV47GXV4 ;
      private int AV48GXV5 ;
      private int AV49GXV6 ;
      private int AV50GXV7 ;
      private int AV51GXV8 ;
      private int AV52GXV9 ;
      private int AV53GXV10 ;
      private int AV54GXV11 ;
      /// <summary>
      /// Scratch values that receive the out results of pcfe145 and pcfe028 before they are copied
      /// into output fields.
      /// </summary>
      private string GXt_char2 ;
      private DateTime GXt_dtime1 ;
      private string AV39OperacionSecretoProfesional ;
      /// <summary>
      /// Hold the comma-normalized quantity text and the digits after its point while the decimal
      /// count is worked out.
      /// </summary>
      private string AV43strIteCantidad ;
      private string AV38QuantidadeStr ;
      /// <summary>
      /// AV8 is the request as received. AV9 is the result that the public entry points return.
      /// </summary>
      private SdtSDTEntradaEnvioCFE AV8SDTEntradaEnvioCFE ;
      private SdtSDTEnvioCFE AV9SDTEnvioCFE ;
      /// <summary>
      /// AV10 and AV11 are the input and output CFE items for the current loop pass. The remaining
      /// pairs below do the same job for each nested collection.
      /// </summary>
      private SdtSDTEntradaEnvioCFE_CFEItem AV10SDTEntradaEnvioCFE_CFE ;
      private SdtSDTEnvioCFE_CFEItem AV11SDTEnvioCFE_CFE ;
      private SdtSDTEntradaEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV12SDTEntradaEnvioCFE_CFE_RetencPercepTot ;
      private SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV13SDTEnvioCFE_CFE_RetencPercepTot ;
      private SdtSDTEntradaEnvioCFE_CFEItem_Item AV15SDTEntradaEnvioCFE_CFE_Item ;
      private SdtSDTEnvioCFE_CFEItem_Item AV14SDTEnvioCFE_CFE_Item ;
      private SdtSDTEntradaEnvioCFE_CFEItem_Item_CodItemItem AV16SDTEntradaEnvioCFE_CFE_Item_CodItem ;
      private SdtSDTEnvioCFE_CFEItem_Item_CodItemItem AV17SDTEnvioCFE_CFE_Item_CodItem ;
      private SdtSDTEntradaEnvioCFE_CFEItem_Item_SubDescuentoItem AV18SDTEntradaEnvioCFE_CFE_Item_SubDescuento ;
      private SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem AV19SDTEnvioCFE_CFE_Item_SubDescuento ;
      private SdtSDTEntradaEnvioCFE_CFEItem_Item_SubRecargoItem AV20SDTEntradaEnvioCFE_CFE_Item_SubRecargo ;
      private SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem AV21SDTEnvioCFE_CFE_Item_SubRecargo ;
      private SdtSDTEntradaEnvioCFE_CFEItem_Item_RetencPercepItem AV22SDTEntradaEnvioCFE_CFE_Item_RetencPercep ;
      private SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem AV23SDTEnvioCFE_CFE_Item_RetencPercep ;
      private SdtSDTEntradaEnvioCFE_CFEItem_STIItem AV24SDTEntradaEnvioCFE_CFE_SubTotInfo ;
      private SdtSDTEnvioCFE_CFEItem_STIItem AV25SDTEnvioCFE_CFE_SubTotInfo ;
      private SdtSDTEntradaEnvioCFE_CFEItem_DRGItem AV26SDTEntradaEnvioCFE_CFE_DscRcgGlobal ;
      private SdtSDTEnvioCFE_CFEItem_DRGItem AV27SDTEnvioCFE_CFE_DscRcgGlobal ;
      private SdtSDTEntradaEnvioCFE_CFEItem_MediosPagoItem AV28SDTEntradaEnvioCFE_CFE_MediosPago ;
      private SdtSDTEnvioCFE_CFEItem_MediosPagoItem AV29SDTEnvioCFE_CFE_CFE_MediosPago ;
      private SdtSDTEntradaEnvioCFE_CFEItem_ReferenciaItem AV30SDTEntradaEnvioCFE_CFE_Referencia ;
      private SdtSDTEnvioCFE_CFEItem_ReferenciaItem AV31SDTEnvioCFE_CFE_Referencia ;
      /// <summary>
      /// Throwaway target for the out argument when executeUdp routes through execute.
      /// </summary>
      private SdtSDTEnvioCFE aP1_SDTEnvioCFE ;
   }

}
