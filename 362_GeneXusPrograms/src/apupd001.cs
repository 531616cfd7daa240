/*
 * Moves a stored version number forward by one update step per call. ExecutePrivate first reads a
 * DBMS name through pnuc089 and an installation-type code through pnuc547. It then finds the first
 * band the current version falls below, runs that band's update object and sets the version to the
 * band's upper bound. The installation code goes to most steps, and as three flags it steers the
 * extra work in S111, which runs after the bands ending at 118 and 132. When no error description
 * has come back, pupd003 gets the new version and the default data store is committed; otherwise
 * the work is rolled back. Arguments reach the logic through fields: execute copies them in,
 * initialize builds the step objects and providers, and the results are copied back out
 * afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// AV12ErrorCode and AV10ErrorDsc form the shared result channel: update steps, S111, pupd003
   /// and the exception handler write them, and the commit-or-rollback choice reads the
   /// description. Because one call moves through one band, going from version 50 to 60 takes ten
   /// calls.
   /// </summary>
   public class apupd001 : GXProcedure
   {
      /// <summary>
      /// Uses the parameterless constructor, so the instance owns its own context (IsMain is true)
      /// and cleanup will close its connections.
      /// </summary>
      public static int Main( string[] args )
      {
         return new apupd001().MainImpl(args) ;
      }
      public int executeCmdLine( string [] args)
      {
         return ExecuteCmdLine(args);
      }

      /// <summary>
      /// Builds the three arguments from the command line by position, and a missing position gets
      /// its default. For example, { "57.5" } gives version 57.5, code 0 and an empty description.
      /// </summary>
      protected override int ExecuteCmdLine( string [] args )
      {
         decimal aP0_Version ;
         short aP1_ErrorCode ;
         string aP2_ErrorDsc ;
         if ( 0 >= args.Length )
         {
            aP0_Version = 0;
         }
         else
         {
            // NumberUtil.Val is told that "." is the decimal separator, so "57.5" parses as
            // fifty-seven and a half.
            aP0_Version = NumberUtil.Val( args[0], ".");
         }
         if ( 1 >= args.Length )
         {
            aP1_ErrorCode = 0;
         }
         else
         {
            // The parsed number is cast to short. The value cannot matter, because execute treats
            // the code as an out parameter and overwrites it.
            aP1_ErrorCode = (short)(NumberUtil.Val( args[1], "."));
         }
         if ( 2 >= args.Length )
         {
            aP2_ErrorDsc = "" ;
         }
         else
         {
            aP2_ErrorDsc = args[2] ;
         }
         // Only the version goes in by ref. The code and description from the command line are
         // replaced by execute's outputs.
         execute(ref aP0_Version, out aP1_ErrorCode, out aP2_ErrorDsc);
         // The process exit code comes from the runtime, not from AV12ErrorCode, so a failed step
         // does not by itself show up as a nonzero exit status here.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone mode: creates a fresh context, loads the data stores and sets the default
      /// theme. IsMain = true makes cleanup close the connections this instance opened.
      /// </summary>
      public apupd001( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }
      /// <summary>
      /// Nested mode: shares the caller's context and its Logs and Default stores. IsMain = false
      /// keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public apupd001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Copies the version into AV8Version and resets the result fields. It then builds the
      /// working objects and runs the step logic. The possibly advanced version, the code and the
      /// description are copied back afterwards.
      /// </summary>
      public void execute( ref decimal aP0_Version ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         AV8Version = aP0_Version;
         AV12ErrorCode = 0;
         AV10ErrorDsc = "" ;
         // initialize has to run before ExecutePrivate, because the update-step objects that
         // ExecutePrivate calls are created there. Without it, the first band's call would hit a
         // null field.
         initialize();
         ExecutePrivate();
         // The version is advanced even when a step reported an error and the work was rolled
         // back. Only the error code and description tell whether the step's changes were kept.
         aP0_Version=AV8Version;
         aP1_ErrorCode=AV12ErrorCode;
         aP2_ErrorDsc=AV10ErrorDsc;
      }

      /// <summary>
      /// Function-style variant that returns the description instead of exposing it as an out
      /// parameter. The private field aP2_ErrorDsc serves as the target for the discarded out
      /// value.
      /// </summary>
      public string executeUdp( ref decimal aP0_Version ,
                                out short aP1_ErrorCode )
      {
         execute(ref aP0_Version, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV10ErrorDsc ;
      }

      /// <summary>
      /// Same argument copying as execute, but it runs through SubmitImpl and does not call
      /// initialize or ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( ref decimal aP0_Version ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         AV8Version = aP0_Version;
         AV12ErrorCode = 0;
         AV10ErrorDsc = "" ;
         SubmitImpl();
         aP0_Version=AV8Version;
         aP1_ErrorCode=AV12ErrorCode;
         aP2_ErrorDsc=AV10ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Clears the result fields again, so no value left from an earlier use of the instance
         // can stop the commit.
         AV10ErrorDsc = "" ;
         AV12ErrorCode = 0;
         try
         {
            // Reads the DBMS name into AV9DBMS for S111's comparison with "sqlserver". A failure
            // here stops the run before any band is chosen.
            new pnuc089(context ).execute( out  AV9DBMS, out  AV10ErrorDsc) ;
            // RTrim before the emptiness test means a description of only spaces counts as no
            // error. Every later success check in this class uses the same rule.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
            {
               // This early exit returns after cleanup, without the commit or rollback block,
               // because nothing has been written yet.
               AV12ErrorCode = 101;
               cleanup();
               if (true) return;
            }
            // GXt_int1 is a scratch short that receives pnuc547's out value before it is copied
            // into AV54TipoDorraVia.
            GXt_int1 = AV54TipoDorraVia;
            new pnuc547(context ).execute( out  GXt_int1) ;
            AV54TipoDorraVia = GXt_int1;
            AV51isNubeProduccion = false;
            AV52isNubePruebas = false;
            AV50isInHouse = false;
            // Maps code 2, 3 and 1 to three flags. Any other value leaves all three false, and
            // then pupd058 in S111 is skipped.
            if ( AV54TipoDorraVia == 2 )
            {
               AV51isNubeProduccion = true;
            }
            else if ( AV54TipoDorraVia == 3 )
            {
               AV52isNubePruebas = true;
            }
            else if ( AV54TipoDorraVia == 1 )
            {
               AV50isInHouse = true;
            }
            // The bands are tested in ascending order, so the first true test wins. A version of 0
            // or 42.9 runs apupd116 and becomes 43. A version of 43.5 fails the first test, runs
            // apupd117 and becomes 44.
            if ( AV8Version < (decimal)(43) )
            {
               AV35apupd116.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 43;
            }
            else if ( AV8Version < (decimal)(44) )
            {
               AV36apupd117.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 44;
            }
            else if ( AV8Version < (decimal)(45) )
            {
               AV37apupd119.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 45;
            }
            else if ( AV8Version < (decimal)(46) )
            {
               AV38apupd120.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 46;
            }
            else if ( AV8Version < (decimal)(47) )
            {
               AV39apupd124.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 47;
            }
            else if ( AV8Version < (decimal)(48) )
            {
               AV40apupd126.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 48;
            }
            else if ( AV8Version < (decimal)(49) )
            {
               AV41apupd127.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 49;
            }
            else if ( AV8Version < (decimal)(50) )
            {
               AV42apupd130.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 50;
            }
            else if ( AV8Version < (decimal)(51) )
            {
               AV43apupd131.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 51;
            }
            else if ( AV8Version < (decimal)(52) )
            {
               AV44aPUPD134.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 52;
            }
            else if ( AV8Version < (decimal)(53) )
            {
               AV45apupd135.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 53;
            }
            else if ( AV8Version < (decimal)(54) )
            {
               AV46apupd136.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 54;
            }
            else if ( AV8Version < (decimal)(55) )
            {
               AV47APUPD137.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 55;
            }
            else if ( AV8Version < (decimal)(56) )
            {
               AV49APUPD138.execute(out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 56;
            }
            else if ( AV8Version < (decimal)(57) )
            {
               // From this band on, most steps receive the installation code. Casting it through
               // long and NumberUtil.Int returns the same short unchanged.
               AV55APUPD139.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 57;
            }
            else if ( AV8Version < (decimal)(58) )
            {
               AV56APUPD141.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 58;
            }
            else if ( AV8Version < (decimal)(59) )
            {
               AV57APUPD143.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 59;
            }
            else if ( AV8Version < (decimal)(60) )
            {
               AV58APUPD146.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 60;
            }
            else if ( AV8Version < (decimal)(61) )
            {
               AV59APUPD147.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 61;
            }
            else if ( AV8Version < (decimal)(62) )
            {
               AV60APUPD151.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 62;
            }
            else if ( AV8Version < (decimal)(63) )
            {
               AV61APUPD152.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 63;
            }
            else if ( AV8Version < (decimal)(64) )
            {
               AV62APUPD154.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 64;
            }
            else if ( AV8Version < (decimal)(65) )
            {
               AV63APUPD155.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 65;
            }
            else if ( AV8Version < (decimal)(66) )
            {
               AV64APUPD157.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 66;
            }
            else if ( AV8Version < (decimal)(67) )
            {
               AV65APUPD161.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 67;
            }
            else if ( AV8Version < (decimal)(68) )
            {
               AV66APUPD162.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 68;
            }
            else if ( AV8Version < (decimal)(69) )
            {
               AV67APUPD164.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 69;
            }
            else if ( AV8Version < (decimal)(70) )
            {
               AV68APUPD165.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 70;
            }
            else if ( AV8Version < (decimal)(71) )
            {
               AV69APUPD166.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 71;
            }
            else if ( AV8Version < (decimal)(72) )
            {
               AV70APUPD167.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 72;
            }
            else if ( AV8Version < (decimal)(73) )
            {
               AV71APUPD168.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 73;
            }
            else if ( AV8Version < (decimal)(74) )
            {
               // Some bands run no step and only raise the number. A version of 73 becomes 74 and
               // then continues to pupd003 and the commit.
               AV8Version = 74;
            }
            else if ( AV8Version < (decimal)(75) )
            {
               AV72APUPD169.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 75;
            }
            else if ( AV8Version < (decimal)(76) )
            {
               AV8Version = 76;
            }
            else if ( AV8Version < (decimal)(77) )
            {
               AV8Version = 77;
            }
            else if ( AV8Version < (decimal)(78) )
            {
               AV73APUPD170.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 78;
            }
            else if ( AV8Version < (decimal)(79) )
            {
               AV74APUPD171.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 79;
            }
            else if ( AV8Version < (decimal)(80) )
            {
               AV75APUPD173.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 80;
            }
            else if ( AV8Version < (decimal)(81) )
            {
               AV76APUPD174.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 81;
            }
            else if ( AV8Version < (decimal)(82) )
            {
               AV77APUPD176.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 82;
            }
            else if ( AV8Version < (decimal)(83) )
            {
               AV78APUPD177.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 83;
            }
            else if ( AV8Version < (decimal)(84) )
            {
               AV79APUPD178.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 84;
            }
            else if ( AV8Version < (decimal)(85) )
            {
               AV80APUPD179.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 85;
            }
            else if ( AV8Version < (decimal)(86) )
            {
               AV81APUPD181.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 86;
            }
            else if ( AV8Version < (decimal)(87) )
            {
               AV82APUPD180.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 87;
            }
            else if ( AV8Version < (decimal)(88) )
            {
               AV83APUPD182.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 88;
            }
            else if ( AV8Version < (decimal)(89) )
            {
               AV84APUPD183.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 89;
            }
            else if ( AV8Version < (decimal)(90) )
            {
               AV87APUPD184.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 90;
            }
            else if ( AV8Version < (decimal)(91) )
            {
               AV86APUPD185.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 91;
            }
            else if ( AV8Version < (decimal)(92) )
            {
               AV88APUPD186.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), out  AV12ErrorCode, out  AV10ErrorDsc) ;
               AV8Version = 92;
            }
            else if ( AV8Version < (decimal)(93) )
            {
               // From here on most steps take the code and description by ref. They start from the
               // 0 and "" set at the top of ExecutePrivate, unless the step itself writes them.
               AV89APUPD188.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 93;
            }
            else if ( AV8Version < (decimal)(94) )
            {
               AV90APUPD187.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 94;
            }
            else if ( AV8Version < (decimal)(95) )
            {
               AV8Version = 95;
            }
            else if ( AV8Version < (decimal)(96) )
            {
               AV91APUPD189.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 96;
            }
            else if ( AV8Version < (decimal)(97) )
            {
               AV8Version = 97;
            }
            else if ( AV8Version < (decimal)(98) )
            {
               AV92APUPD190.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 98;
            }
            else if ( AV8Version < (decimal)(99) )
            {
               AV93APUPD191.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 99;
            }
            else if ( AV8Version < (decimal)(100) )
            {
               AV94APUPD192.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 100;
            }
            else if ( AV8Version < (decimal)(101) )
            {
               AV95APUPD193.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 101;
            }
            else if ( AV8Version < (decimal)(102) )
            {
               // In these four bands the installation code is passed without conversion, and the
               // error code goes in through GXt_int1, which is seeded from AV12ErrorCode.
               GXt_int1 = (short)(NumberUtil.Int( (long)(AV12ErrorCode)));
               AV97APUPD194.execute( AV54TipoDorraVia, ref  GXt_int1, ref  AV10ErrorDsc) ;
               AV8Version = 102;
            }
            else if ( AV8Version < (decimal)(103) )
            {
               GXt_int1 = (short)(NumberUtil.Int( (long)(AV12ErrorCode)));
               AV98APUPD195.execute( AV54TipoDorraVia, ref  GXt_int1, ref  AV10ErrorDsc) ;
               AV8Version = 103;
            }
            else if ( AV8Version < (decimal)(104) )
            {
               GXt_int1 = (short)(NumberUtil.Int( (long)(AV12ErrorCode)));
               AV99APUPD196.execute( AV54TipoDorraVia, ref  GXt_int1, ref  AV10ErrorDsc) ;
               AV8Version = 104;
            }
            else if ( AV8Version < (decimal)(105) )
            {
               GXt_int1 = (short)(NumberUtil.Int( (long)(AV12ErrorCode)));
               AV100APUPD197.execute( AV54TipoDorraVia, ref  GXt_int1, ref  AV10ErrorDsc) ;
               AV8Version = 105;
            }
            else if ( AV8Version < (decimal)(106) )
            {
               AV101APUPD198.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 106;
            }
            else if ( AV8Version < (decimal)(107) )
            {
               AV102APUPD199.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 107;
            }
            else if ( AV8Version < (decimal)(108) )
            {
               AV8Version = 108;
            }
            else if ( AV8Version < (decimal)(109) )
            {
               AV103APUPD200.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 109;
            }
            else if ( AV8Version < (decimal)(110) )
            {
               AV104APUPD201.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 110;
            }
            else if ( AV8Version < (decimal)(111) )
            {
               AV110APUPD202.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 111;
            }
            else if ( AV8Version < (decimal)(112) )
            {
               AV8Version = 112;
            }
            else if ( AV8Version < (decimal)(113) )
            {
               AV115APUPD204.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 113;
            }
            else if ( AV8Version < (decimal)(114) )
            {
               AV114APUPD205.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 114;
            }
            else if ( AV8Version < (decimal)(115) )
            {
               AV108APUPD206.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 115;
            }
            else if ( AV8Version < (decimal)(116) )
            {
               AV109APUPD207.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 116;
            }
            else if ( AV8Version < (decimal)(117) )
            {
               AV111APUPD208.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 117;
            }
            else if ( AV8Version < (decimal)(118) )
            {
               AV112APUPD209.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 118;
               // S111 runs after step 209 even if that step returned an error description. S111
               // tests the description before each of its calls, so in that case it calls nothing.
               S111 ();
               // returnInSub is cleared at the start of S111 and is the flag tested here. When it
               // is set, the method cleans up and leaves before pupd003 and the commit block.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else if ( AV8Version < (decimal)(119) )
            {
               AV113APUPD210.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 119;
            }
            else if ( AV8Version < (decimal)(120) )
            {
               AV116APUPD211.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 120;
            }
            else if ( AV8Version < (decimal)(121) )
            {
               AV117APUPD212.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 121;
            }
            else if ( AV8Version < (decimal)(122) )
            {
               AV118APUPD213.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 122;
            }
            else if ( AV8Version < (decimal)(123) )
            {
               AV119APUPD214.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 123;
            }
            else if ( AV8Version < (decimal)(124) )
            {
               AV120APUPD215.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 124;
            }
            else if ( AV8Version < (decimal)(125) )
            {
               AV8Version = 125;
            }
            else if ( AV8Version < (decimal)(126) )
            {
               AV121APUPD216.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 126;
            }
            else if ( AV8Version < (decimal)(127) )
            {
               AV8Version = 127;
            }
            else if ( AV8Version < (decimal)(128) )
            {
               AV122APUPD217.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 128;
            }
            else if ( AV8Version < (decimal)(129) )
            {
               AV8Version = 129;
            }
            else if ( AV8Version < (decimal)(130) )
            {
               AV123APUPD218.execute( (short)(NumberUtil.Int( (long)(AV54TipoDorraVia))), ref  AV12ErrorCode, ref  AV10ErrorDsc) ;
               AV8Version = 130;
            }
            else if ( AV8Version < (decimal)(131) )
            {
               // In this band the version is raised before pupd219 runs. If pupd219 throws, the
               // handler still leaves 131 in AV8Version, and execute returns that number.
               AV8Version = 131;
               new pupd219(context ).execute(  AV54TipoDorraVia, out  AV12ErrorCode, out  AV10ErrorDsc) ;
            }
            else if ( AV8Version < (decimal)(132) )
            {
               // Band with no numbered step: it raises the version to 132 and runs only the S111
               // sequence.
               AV8Version = 132;
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // A version of 132 or higher, for example 132 or 200.5, matches no band. Setting
               // the description makes the code below skip pupd003 and roll back, and the version
               // comes back unchanged.
               AV12ErrorCode = 101;
               AV10ErrorDsc = "¡Versión no encontrada!";
            }
            // pupd003 gets the new version, and it can replace both the code and the description,
            // which then decide the commit.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
            {
               new pupd003(context ).execute(  AV8Version, out  AV12ErrorCode, out  AV10ErrorDsc) ;
            }
            // The choice rests on the description alone. A nonzero AV12ErrorCode with a blank
            // description is still committed.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
            {
               context.CommitDataStores("pupd001",pr_default);
            }
            else
            {
               context.RollbackDataStores("pupd001",pr_default);
            }
         }
         catch ( Exception e )
         {
            // Any exception from the steps, S111 or pupd003 rolls back the default store before
            // the error text is built.
            context.RollbackDataStores("pupd001",pr_default);
            AV12ErrorCode = 101;
            GXt_char2 = AV10ErrorDsc;
            // pcfe025 turns code 101 into a message text. GXt_char2 is the scratch string for its
            // out value.
            new pcfe025(context ).execute( AV12ErrorCode, 0L, out  GXt_char2) ;
            AV10ErrorDsc = GXt_char2;
            AV33AuxErrorDsc = e.ToString();
            // Builds text such as "[APUPD001] 101 - <message> [ <exception text> ]". Str with
            // length 3 and 0 decimals gives "101", and e.ToString() adds the exception type,
            // message and stack trace.
            AV10ErrorDsc = "[" + StringUtil.Trim( AV124Pgmname) + "] " + StringUtil.Str( (decimal)(AV12ErrorCode), 3, 0) + " - " + StringUtil.Trim( AV10ErrorDsc) + " [ " + StringUtil.Trim( AV33AuxErrorDsc) + " ]";
         }
         // Normal end. It is reached after the commit or rollback and after the exception handler,
         // but not after the earlier returns, which call cleanup themselves.
         cleanup();
      }

      /// <summary>
      /// A chain of follow-up procedures run after the bands ending at 118 and 132. Each call runs
      /// only while AV10ErrorDsc is still blank, so the first one to report an error stops the
      /// rest. Only pupd110 also sets AV12ErrorCode.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // The first three calls depend on the DBMS name from pnuc089 being exactly "sqlserver".
         // For other names the chain starts at pnuc014.
         if ( StringUtil.StrCmp(AV9DBMS, "sqlserver") == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
            {
               // pupd002 stands in no part: it is loaded by name, as the update steps are.
               Object[] gxargs = new Object[] {""} ;
               // pupd002 is started by name through the class loader with the shared context. The
               // one-element array carries its single out argument, which starts as "".
               GeneXus.Metadata.ClassLoader.Execute("pupd002", "GeneXus.Programs.pupd002", new Object[] {context}, "execute", gxargs);
               // After the call, slot 0 of gxargs holds pupd002's description, which is cast back
               // to string.
               AV10ErrorDsc = (string)(gxargs[0]) ;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
            {
               // The flags come from the installation code: in-house (1) or test cloud (3) runs
               // pupd058, and code 2 or an unknown code skips it.
               if ( AV50isInHouse || AV52isNubePruebas )
               {
                  new pupd058(context ).execute( out  AV10ErrorDsc) ;
               }
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
            {
               new pupd110(context ).execute( out  AV12ErrorCode, out  AV10ErrorDsc) ;
            }
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
         {
            // This call and the two after it run for any DBMS, as long as no earlier step in the
            // chain reported an error.
            new pnuc014(context ).execute( "S", out  AV10ErrorDsc) ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
         {
            new pupd006(context ).execute( out  AV10ErrorDsc) ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ErrorDsc)) )
         {
            new pupd004(context ).execute( out  AV10ErrorDsc) ;
         }
      }

      /// <summary>
      /// Closes this procedure's cursors. Connections are closed only in standalone mode, so a
      /// nested call leaves the caller's connections open, and then the base class's ExitApp runs.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the strings and creates one object per numbered update step, all on the shared
      /// context. ExecutePrivate calls these objects without checking them for null.
      /// </summary>
      public override void initialize( )
      {
         AV10ErrorDsc = "";
         AV9DBMS = "";
         AV35apupd116 = new Sdtapupd116(context);
         AV36apupd117 = new Sdtapupd117(context);
         AV37apupd119 = new Sdtapupd119(context);
         AV38apupd120 = new Sdtapupd120(context);
         AV39apupd124 = new Sdtapupd124(context);
         AV40apupd126 = new Sdtapupd126(context);
         AV41apupd127 = new Sdtapupd127(context);
         AV42apupd130 = new Sdtapupd130(context);
         AV43apupd131 = new Sdtapupd131(context);
         AV44aPUPD134 = new Sdtapupd134(context);
         AV45apupd135 = new Sdtapupd135(context);
         AV46apupd136 = new Sdtapupd136(context);
         AV47APUPD137 = new Sdtapupd137(context);
         AV49APUPD138 = new Sdtapupd138(context);
         AV55APUPD139 = new Sdtapupd139(context);
         AV56APUPD141 = new Sdtapupd141(context);
         AV57APUPD143 = new Sdtapupd143(context);
         AV58APUPD146 = new Sdtapupd146(context);
         AV59APUPD147 = new Sdtapupd147(context);
         AV60APUPD151 = new Sdtapupd151(context);
         AV61APUPD152 = new Sdtapupd152(context);
         AV62APUPD154 = new Sdtapupd154(context);
         AV63APUPD155 = new Sdtapupd155(context);
         AV64APUPD157 = new Sdtapupd157(context);
         AV65APUPD161 = new Sdtapupd161(context);
         AV66APUPD162 = new Sdtapupd162(context);
         AV67APUPD164 = new Sdtapupd164(context);
         AV68APUPD165 = new Sdtapupd165(context);
         AV69APUPD166 = new Sdtapupd166(context);
         AV70APUPD167 = new Sdtapupd167(context);
         AV71APUPD168 = new Sdtapupd168(context);
         AV72APUPD169 = new Sdtapupd169(context);
         AV73APUPD170 = new Sdtapupd170(context);
         AV74APUPD171 = new Sdtapupd171(context);
         AV75APUPD173 = new Sdtapupd173(context);
         AV76APUPD174 = new Sdtapupd174(context);
         AV77APUPD176 = new Sdtapupd176(context);
         AV78APUPD177 = new Sdtapupd177(context);
         AV79APUPD178 = new Sdtapupd178(context);
         AV80APUPD179 = new Sdtapupd179(context);
         AV81APUPD181 = new Sdtapupd181(context);
         AV82APUPD180 = new Sdtapupd180(context);
         AV83APUPD182 = new Sdtapupd182(context);
         AV84APUPD183 = new Sdtapupd183(context);
         AV87APUPD184 = new Sdtapupd184(context);
         AV86APUPD185 = new Sdtapupd185(context);
         AV88APUPD186 = new Sdtapupd186(context);
         AV89APUPD188 = new Sdtapupd188(context);
         AV90APUPD187 = new Sdtapupd187(context);
         AV91APUPD189 = new Sdtapupd189(context);
         AV92APUPD190 = new Sdtapupd190(context);
         AV93APUPD191 = new Sdtapupd191(context);
         AV94APUPD192 = new Sdtapupd192(context);
         AV95APUPD193 = new Sdtapupd193(context);
         AV97APUPD194 = new Sdtapupd194(context);
         AV98APUPD195 = new Sdtapupd195(context);
         AV99APUPD196 = new Sdtapupd196(context);
         AV100APUPD197 = new Sdtapupd197(context);
         AV101APUPD198 = new Sdtapupd198(context);
         AV102APUPD199 = new Sdtapupd199(context);
         AV103APUPD200 = new Sdtapupd200(context);
         AV104APUPD201 = new Sdtapupd201(context);
         AV110APUPD202 = new Sdtapupd202(context);
         AV115APUPD204 = new Sdtapupd204(context);
         AV114APUPD205 = new Sdtapupd205(context);
         AV108APUPD206 = new Sdtapupd206(context);
         AV109APUPD207 = new Sdtapupd207(context);
         AV111APUPD208 = new Sdtapupd208(context);
         AV112APUPD209 = new Sdtapupd209(context);
         AV113APUPD210 = new Sdtapupd210(context);
         AV116APUPD211 = new Sdtapupd211(context);
         AV117APUPD212 = new Sdtapupd212(context);
         AV118APUPD213 = new Sdtapupd213(context);
         AV119APUPD214 = new Sdtapupd214(context);
         AV120APUPD215 = new Sdtapupd215(context);
         AV121APUPD216 = new Sdtapupd216(context);
         AV122APUPD217 = new Sdtapupd217(context);
         AV123APUPD218 = new Sdtapupd218(context);
         GXt_char2 = "";
         AV33AuxErrorDsc = "";
         AV124Pgmname = "";
         // Both providers get helpers with empty cursor lists, so this procedure runs no queries
         // of its own. pr_default is the handle passed to the commit and rollback calls.
         pr_logs = new DataStoreProvider(context, new apupd001__logs(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new apupd001__default(),
            new Object[][] {
            }
         );
         // Program name used as the bracketed prefix of the error text built in the exception
         // handler.
         AV124Pgmname = "APUPD001";
         AV124Pgmname = "APUPD001";
      }

      private short AV12ErrorCode ;
      /// <summary>
      /// Installation-type code from pnuc547: 1, 2 and 3 set the flags below, and the value is
      /// passed on to most update steps.
      /// </summary>
      private short AV54TipoDorraVia ;
      private short GXt_int1 ;
      /// <summary>
      /// Current version. It is decimal, so fractional values such as 57.5 fall into the band of
      /// the next whole number.
      /// </summary>
      private decimal AV8Version ;
      private string GXt_char2 ;
      private string AV124Pgmname ;
      private bool AV51isNubeProduccion ;
      private bool AV52isNubePruebas ;
      private bool AV50isInHouse ;
      /// <summary>
      /// Flag for leaving ExecutePrivate after S111. S111 clears it on entry.
      /// </summary>
      private bool returnInSub ;
      private string AV10ErrorDsc ;
      private string AV9DBMS ;
      private string AV33AuxErrorDsc ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private decimal aP0_Version ;
      private Sdtapupd116 AV35apupd116 ;
      private Sdtapupd117 AV36apupd117 ;
      private Sdtapupd119 AV37apupd119 ;
      private Sdtapupd120 AV38apupd120 ;
      private Sdtapupd124 AV39apupd124 ;
      private Sdtapupd126 AV40apupd126 ;
      private Sdtapupd127 AV41apupd127 ;
      private Sdtapupd130 AV42apupd130 ;
      private Sdtapupd131 AV43apupd131 ;
      private Sdtapupd134 AV44aPUPD134 ;
      private Sdtapupd135 AV45apupd135 ;
      private Sdtapupd136 AV46apupd136 ;
      private Sdtapupd137 AV47APUPD137 ;
      private Sdtapupd138 AV49APUPD138 ;
      private Sdtapupd139 AV55APUPD139 ;
      private Sdtapupd141 AV56APUPD141 ;
      private Sdtapupd143 AV57APUPD143 ;
      private Sdtapupd146 AV58APUPD146 ;
      private Sdtapupd147 AV59APUPD147 ;
      private Sdtapupd151 AV60APUPD151 ;
      private Sdtapupd152 AV61APUPD152 ;
      private Sdtapupd154 AV62APUPD154 ;
      private Sdtapupd155 AV63APUPD155 ;
      private Sdtapupd157 AV64APUPD157 ;
      private Sdtapupd161 AV65APUPD161 ;
      private Sdtapupd162 AV66APUPD162 ;
      private Sdtapupd164 AV67APUPD164 ;
      private Sdtapupd165 AV68APUPD165 ;
      private Sdtapupd166 AV69APUPD166 ;
      private Sdtapupd167 AV70APUPD167 ;
      private Sdtapupd168 AV71APUPD168 ;
      private Sdtapupd169 AV72APUPD169 ;
      private Sdtapupd170 AV73APUPD170 ;
      private Sdtapupd171 AV74APUPD171 ;
      private Sdtapupd173 AV75APUPD173 ;
      private Sdtapupd174 AV76APUPD174 ;
      private Sdtapupd176 AV77APUPD176 ;
      private Sdtapupd177 AV78APUPD177 ;
      private Sdtapupd178 AV79APUPD178 ;
      private Sdtapupd179 AV80APUPD179 ;
      private Sdtapupd181 AV81APUPD181 ;
      private Sdtapupd180 AV82APUPD180 ;
      private Sdtapupd182 AV83APUPD182 ;
      private Sdtapupd183 AV84APUPD183 ;
      private Sdtapupd184 AV87APUPD184 ;
      private Sdtapupd185 AV86APUPD185 ;
      private Sdtapupd186 AV88APUPD186 ;
      private Sdtapupd188 AV89APUPD188 ;
      private Sdtapupd187 AV90APUPD187 ;
      private Sdtapupd189 AV91APUPD189 ;
      private Sdtapupd190 AV92APUPD190 ;
      private Sdtapupd191 AV93APUPD191 ;
      private Sdtapupd192 AV94APUPD192 ;
      private Sdtapupd193 AV95APUPD193 ;
      private Sdtapupd194 AV97APUPD194 ;
      private Sdtapupd195 AV98APUPD195 ;
      private Sdtapupd196 AV99APUPD196 ;
      private Sdtapupd197 AV100APUPD197 ;
      private Sdtapupd198 AV101APUPD198 ;
      private Sdtapupd199 AV102APUPD199 ;
      private Sdtapupd200 AV103APUPD200 ;
      private Sdtapupd201 AV104APUPD201 ;
      private Sdtapupd202 AV110APUPD202 ;
      private Sdtapupd204 AV115APUPD204 ;
      private Sdtapupd205 AV114APUPD205 ;
      private Sdtapupd206 AV108APUPD206 ;
      private Sdtapupd207 AV109APUPD207 ;
      private Sdtapupd208 AV111APUPD208 ;
      private Sdtapupd209 AV112APUPD209 ;
      private Sdtapupd210 AV113APUPD210 ;
      private Sdtapupd211 AV116APUPD211 ;
      private Sdtapupd212 AV117APUPD212 ;
      private Sdtapupd213 AV118APUPD213 ;
      private Sdtapupd214 AV119APUPD214 ;
      private Sdtapupd215 AV120APUPD215 ;
      private Sdtapupd216 AV121APUPD216 ;
      private Sdtapupd217 AV122APUPD217 ;
      private Sdtapupd218 AV123APUPD218 ;
      private IDataStoreProvider pr_default ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
      private IDataStoreProvider pr_logs ;
   }

   /// <summary>
   /// Cursor helper for the Logs store. It declares no cursors, so pr_logs has nothing to open.
   /// </summary>
   public class apupd001__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
       };
      }
   }

   /// <summary>
   /// Cursor helper for the Default store. The empty list means commit and rollback act only on
   /// work done by the called procedures.
   /// </summary>
   public class apupd001__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
       };
      }
   }

}
