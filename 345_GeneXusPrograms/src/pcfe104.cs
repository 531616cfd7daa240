/*
 * Builds the two text lines of a payment barcode from the fields of an SdtSDTDadosCodigoBarra and
 * writes them, with their check digit, back into that same object. execute, executeUdp and
 * executeSubmit each place the object in AV8SDTDadosCodigoBarra, call initialize to reset the
 * working strings, then run executePrivate. executePrivate copies the fields into locals and picks
 * a layout from the one-letter "casa" field ("R" or "A"). It asks pcfe105 for a check digit over
 * both lines and stores each line wrapped in asterisks. When the casa field is blank, the object
 * is left untouched.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pcfe104 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores; IsMain true
      /// makes cleanup close the connections.
      /// </summary>
      public pcfe104( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain
      /// false leaves that context's connections open in cleanup.
      /// </summary>
      public pcfe104( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously; the object passed in is modified in place and then assigned back to
      /// the ref parameter.
      /// </summary>
      public void execute( ref SdtSDTDadosCodigoBarra aP0_SDTDadosCodigoBarra )
      {
         this.AV8SDTDadosCodigoBarra = aP0_SDTDadosCodigoBarra;
         initialize();
         executePrivate();
         aP0_SDTDadosCodigoBarra=this.AV8SDTDadosCodigoBarra;
      }

      /// <summary>
      /// Takes its input from the aP0_SDTDadosCodigoBarra field rather than a parameter and returns
      /// the processed object.
      /// </summary>
      public SdtSDTDadosCodigoBarra executeUdp( )
      {
         this.AV8SDTDadosCodigoBarra = aP0_SDTDadosCodigoBarra;
         initialize();
         executePrivate();
         aP0_SDTDadosCodigoBarra=this.AV8SDTDadosCodigoBarra;
         return AV8SDTDadosCodigoBarra ;
      }

      /// <summary>
      /// Processes a new instance on a thread-pool thread without waiting; the ref parameter
      /// receives this instance's AV8SDTDadosCodigoBarra, not the worker's result.
      /// </summary>
      public void executeSubmit( ref SdtSDTDadosCodigoBarra aP0_SDTDadosCodigoBarra )
      {
         pcfe104 objpcfe104;
         objpcfe104 = new pcfe104();
         objpcfe104.AV8SDTDadosCodigoBarra = aP0_SDTDadosCodigoBarra;
         objpcfe104.context.SetSubmitInitialConfig(context);
         objpcfe104.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe104);
         aP0_SDTDadosCodigoBarra=this.AV8SDTDadosCodigoBarra;
      }

      /// <summary>
      /// Worker entry for executeSubmit: logs any exception to the event log under "Design", then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe104)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV10CFECodBarCasa = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa;
         AV11CFECodBarTipDocumento = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbartipdocumento;
         AV12CFECodBarNroDocumento = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarnrodocumento;
         AV13CFECodBarCodEmpresa = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcodempresa;
         AV14CFECodBarNroCliente = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarnrocliente;
         AV15CFECodBarFchVencimiento = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarfchvencimiento;
         AV16CFECodBarMoneda = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarmoneda;
         AV17CFECodBarImpMinimo = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarimpminimo;
         AV18CFECodBarImpTotal = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarimptotal;
         AV19CFECodBarCuenta = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcuenta;
         AV20CFECodBarMora = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarmora;
         AV21CFECodBarCuota = AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarcuota;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CFECodBarCasa)) )
         {
            if ( StringUtil.StrCmp(AV10CFECodBarCasa, "R") == 0 )
            {
               // Layout "R", first line: company code padded to 2, client and document numbers to
               // 7 each, then day and month padded to 2 and the year unpadded; e.g. company "5",
               // client 1234, document 42, day 7 give "05", "0001234", "0000042", "07".
               AV9CFECodBarPrimera = StringUtil.PadL( StringUtil.Trim( AV13CFECodBarCodEmpresa), 2, "0");
               AV9CFECodBarPrimera += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV14CFECodBarNroCliente), 7, 0)), 7, "0");
               AV9CFECodBarPrimera += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFECodBarNroDocumento), 7, 0)), 7, "0");
               AV9CFECodBarPrimera += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV15CFECodBarFchVencimiento)), 10, 0)), 2, "0");
               AV9CFECodBarPrimera += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV15CFECodBarFchVencimiento)), 10, 0)), 2, "0");
               AV9CFECodBarPrimera += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV15CFECodBarFchVencimiento)), 10, 0));
               // Second line starts with a document-type flag ("0" for type 1, otherwise "9") and
               // a currency flag ("0" for currency 1, otherwise "1").
               AV23CFECodBarSegunda = ((AV11CFECodBarTipDocumento==1) ? "0" : "9");
               AV23CFECodBarSegunda += ((AV16CFECodBarMoneda==1) ? "0" : "1");
               // Amounts become cents by formatting with two decimals and dropping the point:
               // 150.5 becomes "150.50", then "15050", padded to "0000015050".
               AV23CFECodBarSegunda += StringUtil.PadL( StringUtil.Trim( StringUtil.StringReplace( StringUtil.Str( AV17CFECodBarImpMinimo, 13, 2), ".", "")), 10, "0");
               AV23CFECodBarSegunda += StringUtil.PadL( StringUtil.Trim( StringUtil.StringReplace( StringUtil.Str( AV18CFECodBarImpTotal, 13, 2), ".", "")), 10, "0");
               // A fixed "0" ends the data part; with the check digit appended below, the line has
               // 1+1+10+10+1+1 = 24 characters.
               AV23CFECodBarSegunda += "0";
               // GXt_int1 carries the value through pcfe105's out parameter.
               GXt_int1 = AV24CFECodBarChkDigit;
               // pcfe105 gets the casa code and both lines before the check digit is appended, so
               // the digit covers only the data characters.
               new GeneXus.Programs.pcfe105(context ).execute(  AV10CFECodBarCasa,  AV9CFECodBarPrimera,  AV23CFECodBarSegunda, out  GXt_int1) ;
               AV24CFECodBarChkDigit = GXt_int1;
               AV23CFECodBarSegunda += StringUtil.Str( (decimal)(AV24CFECodBarChkDigit), 1, 0);
            }
            else if ( StringUtil.StrCmp(AV10CFECodBarCasa, "A") == 0 )
            {
               // Layout "A" differs from "R" in the first line only by a 3-digit company code.
               AV9CFECodBarPrimera = StringUtil.PadL( StringUtil.Trim( AV13CFECodBarCodEmpresa), 3, "0");
               AV9CFECodBarPrimera += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV14CFECodBarNroCliente), 7, 0)), 7, "0");
               AV9CFECodBarPrimera += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12CFECodBarNroDocumento), 7, 0)), 7, "0");
               AV9CFECodBarPrimera += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV15CFECodBarFchVencimiento)), 10, 0)), 2, "0");
               AV9CFECodBarPrimera += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV15CFECodBarFchVencimiento)), 10, 0)), 2, "0");
               AV9CFECodBarPrimera += StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV15CFECodBarFchVencimiento)), 10, 0));
               // Second line for "A": total in cents padded to 11, currency flag ("1" or "2"),
               // instalment padded to 2, late-fee flag as 1 digit, document-type flag ("1" or
               // "2"), and account padded to 7. With the check digit that makes 11+1+2+1+1+7+1 =
               // 24 characters.
               AV23CFECodBarSegunda = StringUtil.PadL( StringUtil.Trim( StringUtil.StringReplace( StringUtil.Str( AV18CFECodBarImpTotal, 13, 2), ".", "")), 11, "0");
               AV23CFECodBarSegunda += ((AV16CFECodBarMoneda==1) ? "1" : "2");
               AV23CFECodBarSegunda += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV21CFECodBarCuota), 2, 0)), 2, "0");
               AV23CFECodBarSegunda += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV20CFECodBarMora), 1, 0)), 1, "0");
               AV23CFECodBarSegunda += ((AV11CFECodBarTipDocumento==1) ? "1" : "2");
               AV23CFECodBarSegunda += StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV19CFECodBarCuenta), 7, 0)), 7, "0");
               GXt_int1 = AV24CFECodBarChkDigit;
               new GeneXus.Programs.pcfe105(context ).execute(  AV10CFECodBarCasa,  AV9CFECodBarPrimera,  AV23CFECodBarSegunda, out  GXt_int1) ;
               AV24CFECodBarChkDigit = GXt_int1;
               AV23CFECodBarSegunda += StringUtil.Str( (decimal)(AV24CFECodBarChkDigit), 1, 0);
            }
            // Runs for any non-blank casa. For values other than "R" and "A", the lines stay empty
            // from initialize, so both fields become "**" and the check digit keeps AV24's current
            // value.
            AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarchkdigit = AV24CFECodBarChkDigit;
            AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarprimera = "*" + StringUtil.Trim( AV9CFECodBarPrimera) + "*";
            AV8SDTDadosCodigoBarra.gxTpr_Cfecodbarsegunda = "*" + StringUtil.Trim( AV23CFECodBarSegunda) + "*";
         }
         // cleanup also ends the procedure through exitApplication, so nothing should follow it
         // here.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor owns its connections and closes
         // them.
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
      /// Resets the strings and the date between runs; the numeric locals, including
      /// AV24CFECodBarChkDigit, are not reset here.
      /// </summary>
      public override void initialize( )
      {
         AV10CFECodBarCasa = "";
         AV13CFECodBarCodEmpresa = "";
         AV15CFECodBarFchVencimiento = DateTime.MinValue;
         AV9CFECodBarPrimera = "";
         AV23CFECodBarSegunda = "";
         context.Gx_err = 0;
      }

      private short AV11CFECodBarTipDocumento ;
      private short AV16CFECodBarMoneda ;
      private short AV20CFECodBarMora ;
      private short AV21CFECodBarCuota ;
      private short AV24CFECodBarChkDigit ;
      private short GXt_int1 ;
      private int AV12CFECodBarNroDocumento ;
      private int AV14CFECodBarNroCliente ;
      private int AV19CFECodBarCuenta ;
      private decimal AV17CFECodBarImpMinimo ;
      private decimal AV18CFECodBarImpTotal ;
      private DateTime AV15CFECodBarFchVencimiento ;
      private String AV10CFECodBarCasa ;
      private String AV13CFECodBarCodEmpresa ;
      private String AV9CFECodBarPrimera ;
      private String AV23CFECodBarSegunda ;
      private SdtSDTDadosCodigoBarra aP0_SDTDadosCodigoBarra ;
      private SdtSDTDadosCodigoBarra AV8SDTDadosCodigoBarra ;
   }

}
