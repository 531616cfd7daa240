/*
 * Rejects a new processing of a document, keyed by the company code, type, series and number
 * arguments, when its previous processing time lies within 120 seconds of the supplied current
 * time. Callers enter through execute, executeUdp or executeSubmit. Each copies the arguments into
 * fields and runs ExecutePrivate, then reads back an error code and a description. On rejection
 * the code is 128. The description is a template fetched from pcfe025, filled with the remaining
 * wait written out as text. The same message goes to pcfe005 before it is returned.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pcfe081 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, so IsMain is true
      /// and cleanup later closes the connections.
      /// </summary>
      public pcfe081( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, and IsMain false leaves closing the
      /// connections to the caller.
      /// </summary>
      public pcfe081( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Resets the error code to 0 and runs initialize before ExecutePrivate, so the work fields
      /// start blank. aP7_ErrorDsc is both input and output: a non-blank value acts as an outer
      /// template whose first placeholder receives the rejection message.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           DateTime aP4_Now ,
                           DateTime aP5_CFEDatProcesamiento ,
                           out short aP6_ErrorCode ,
                           ref string aP7_ErrorDsc )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV11CFESerie = aP2_CFESerie;
         this.AV10CFENumero = aP3_CFENumero;
         this.AV23Now = aP4_Now;
         this.AV24CFEDatProcesamiento = aP5_CFEDatProcesamiento;
         this.AV21ErrorCode = 0 ;
         this.AV22ErrorDsc = aP7_ErrorDsc;
         initialize();
         ExecutePrivate();
         aP6_ErrorCode=this.AV21ErrorCode;
         aP7_ErrorDsc=this.AV22ErrorDsc;
      }

      /// <summary>
      /// Function-style entry: it passes this class's own aP7_ErrorDsc field as the incoming
      /// description and returns the final description instead of handing it back through a ref
      /// argument.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                short aP1_CFETipo ,
                                string aP2_CFESerie ,
                                int aP3_CFENumero ,
                                DateTime aP4_Now ,
                                DateTime aP5_CFEDatProcesamiento ,
                                out short aP6_ErrorCode )
      {
         execute(aP0_EmpCodigo, aP1_CFETipo, aP2_CFESerie, aP3_CFENumero, aP4_Now, aP5_CFEDatProcesamiento, out aP6_ErrorCode, ref aP7_ErrorDsc);
         return AV22ErrorDsc ;
      }

      /// <summary>
      /// Handles the arguments the same way as execute, but runs through SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly; the outputs are read back as soon as
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 DateTime aP4_Now ,
                                 DateTime aP5_CFEDatProcesamiento ,
                                 out short aP6_ErrorCode ,
                                 ref string aP7_ErrorDsc )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV11CFESerie = aP2_CFESerie;
         this.AV10CFENumero = aP3_CFENumero;
         this.AV23Now = aP4_Now;
         this.AV24CFEDatProcesamiento = aP5_CFEDatProcesamiento;
         this.AV21ErrorCode = 0 ;
         this.AV22ErrorDsc = aP7_ErrorDsc;
         SubmitImpl();
         aP6_ErrorCode=this.AV21ErrorCode;
         aP7_ErrorDsc=this.AV22ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Minimum gap, in seconds, required between two processings.
         AV19IntervaloProcesamiento = 120;
         AV21ErrorCode = 0;
         // A blank description becomes "%1", so the outer Format call below passes the inner
         // message through unchanged. If no rejection happens, a caller that passed a blank value
         // gets "%1" back.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22ErrorDsc)) )
         {
            AV22ErrorDsc = "%1";
         }
         // DateTime.MinValue means there was no previous processing, so the check is skipped and
         // the code stays 0.
         if ( ! (DateTime.MinValue==AV24CFEDatProcesamiento) )
         {
            AV25SegDesdeProcesamiento = DateTimeUtil.TDiff( AV23Now, AV24CFEDatProcesamiento);
            // The difference is made absolute, so a processing time up to 120 seconds after Now is
            // rejected as well.
            if ( AV25SegDesdeProcesamiento < 0 )
            {
               AV25SegDesdeProcesamiento = (long)(AV25SegDesdeProcesamiento*-1);
            }
            if ( AV25SegDesdeProcesamiento < AV19IntervaloProcesamiento )
            {
               AV21ErrorCode = 128;
               GXt_char1 = AV29auxErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  AV21ErrorCode,  0L, out  GXt_char1) ;
               AV29auxErrorDsc = GXt_char1;
               // From here the variable holds the seconds still to wait, not the seconds elapsed:
               // 30 elapsed gives 90.
               AV25SegDesdeProcesamiento = (long)(AV19IntervaloProcesamiento-AV25SegDesdeProcesamiento);
               // Whole minutes of the wait. The value is positive, so this truncates: 90 seconds
               // gives 1.
               AV26MinDesdeProcesamiento = (short)(NumberUtil.Int( (long)(Math.Round(AV25SegDesdeProcesamiento/ (decimal)(60), 18, MidpointRounding.ToEven))));
               // Three phrasings. Under a minute gives seconds only: 119 elapsed leaves 1, "1
               // segundo", and 70 elapsed leaves 50, "50 segundos". An exact number of minutes
               // gives minutes only: 0 elapsed leaves 120, "2 minutos". Anything else uses the
               // compact form: 90 gives "1m30s".
               if ( AV26MinDesdeProcesamiento == 0 )
               {
                  AV27auxVarchar = StringUtil.Trim( StringUtil.Str( AV25SegDesdeProcesamiento, 10, 0)) + " segundo";
                  if ( AV25SegDesdeProcesamiento > 1 )
                  {
                     AV27auxVarchar += "s";
                  }
               }
               else if ( AV26MinDesdeProcesamiento*60 == AV25SegDesdeProcesamiento )
               {
                  AV27auxVarchar = StringUtil.Trim( StringUtil.Str( AV26MinDesdeProcesamiento, 4, 0)) + " minuto";
                  if ( AV26MinDesdeProcesamiento > 1 )
                  {
                     AV27auxVarchar += "s";
                  }
               }
               else
               {
                  AV28auxNumeric = (short)(AV25SegDesdeProcesamiento-AV26MinDesdeProcesamiento*60);
                  AV27auxVarchar = StringUtil.Trim( StringUtil.Str( AV26MinDesdeProcesamiento, 4, 0)) + "m" + StringUtil.Trim( StringUtil.Str( AV28auxNumeric, 4, 0)) + "s";
               }
               // First fills the pcfe025 text with the wait phrase as its first argument, then
               // places that result into the caller's description template.
               AV29auxErrorDsc = StringUtil.Format( AV29auxErrorDsc, StringUtil.Trim( AV27auxVarchar), "", "", "", "", "", "", "", "");
               AV29auxErrorDsc = StringUtil.Format( AV22ErrorDsc, AV29auxErrorDsc, "", "", "", "", "", "", "", "");
               // Hands the document key, this program's name, the error code and the final message
               // to pcfe005; the remaining arguments are fixed constants.
               new GeneXus.Programs.pcfe005(context ).execute(  AV8EmpCodigo,  AV9CFETipo,  AV11CFESerie,  AV10CFENumero,  "",  "",  "",  AV32Pgmname,  2,  1,  AV21ErrorCode,  AV29auxErrorDsc,  3) ;
               AV22ErrorDsc = AV29auxErrorDsc;
            }
         }
         // Reached on both the rejection path and the pass path.
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes cursors, then closes connections only when this instance owns its context, and
         // finally calls ExitApp.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV29auxErrorDsc = "";
         GXt_char1 = "";
         AV27auxVarchar = "";
         AV32Pgmname = "";
         // Program name that is passed to pcfe005 on rejection.
         AV32Pgmname = "PCFE081";
      }

      private short AV9CFETipo ;
      private short AV21ErrorCode ;
      private short AV19IntervaloProcesamiento ;
      private short AV26MinDesdeProcesamiento ;
      private short AV28auxNumeric ;
      private int AV10CFENumero ;
      private long AV8EmpCodigo ;
      private long AV25SegDesdeProcesamiento ;
      private string GXt_char1 ;
      private string AV32Pgmname ;
      private DateTime AV23Now ;
      private DateTime AV24CFEDatProcesamiento ;
      private string AV11CFESerie ;
      private string AV22ErrorDsc ;
      private string AV29auxErrorDsc ;
      private string AV27auxVarchar ;
      private string aP7_ErrorDsc ;
      private short aP6_ErrorCode ;
   }

}
