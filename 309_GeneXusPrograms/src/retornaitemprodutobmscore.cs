/*
 * Maps a CFE type code and a direction flag to a fixed item-product identifier string, without
 * reading any data store. ExecutePrivate picks the prefix from isEmission, "emi_" when true and
 * "rec_" when false. The code then picks the rest of the string through two matching if/else
 * chains that cover the same twenty codes with identical suffixes. Any other code, including every
 * 2xx code, leaves the result empty. A caller uses execute with an out parameter, or executeUdp to
 * get the string as a return value.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class retornaitemprodutobmscore : GXProcedure {
      /// <summary>
      /// Standalone constructor: creates and loads its own context, and IsMain = true lets cleanup
      /// close its connections.
      /// </summary>
      public retornaitemprodutobmscore( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested constructor: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public retornaitemprodutobmscore( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output is reset before running, so a code outside the lists returns an empty string
      /// rather than an earlier result.
      /// </summary>
      public void execute( short aP0_CFETipo ,
                           bool aP1_isEmission ,
                           out string aP2_BMSCoreItemProdutoIdExterno )
      {
         this.AV8CFETipo = aP0_CFETipo;
         this.AV17isEmission = aP1_isEmission;
         this.AV16BMSCoreItemProdutoIdExterno = "" ;
         initialize();
         ExecutePrivate();
         aP2_BMSCoreItemProdutoIdExterno=this.AV16BMSCoreItemProdutoIdExterno;
      }

      /// <summary>
      /// Returns the identifier directly; the out target is a field that only absorbs the value.
      /// </summary>
      public string executeUdp( short aP0_CFETipo ,
                                 bool aP1_isEmission )
      {
         execute(aP0_CFETipo, aP1_isEmission, out aP2_BMSCoreItemProdutoIdExterno);
         return AV16BMSCoreItemProdutoIdExterno ;
      }

      /// <summary>
      /// Takes the same inputs as execute and copies the output field after SubmitImpl, without
      /// calling initialize itself.
      /// </summary>
      public void executeSubmit( short aP0_CFETipo ,
                                 bool aP1_isEmission ,
                                 out string aP2_BMSCoreItemProdutoIdExterno )
      {
         this.AV8CFETipo = aP0_CFETipo;
         this.AV17isEmission = aP1_isEmission;
         this.AV16BMSCoreItemProdutoIdExterno = "" ;
         SubmitImpl();
         aP2_BMSCoreItemProdutoIdExterno=this.AV16BMSCoreItemProdutoIdExterno;
      }

      protected override void ExecutePrivate( )
      {
         // Both branches test the same codes in the same order. A code added to only one branch
         // would get an identifier in that direction and an empty string in the other.
         if ( AV17isEmission )
         {
            // Codes 101, 102 and 103 give the suffixes et, ncet and ndet.
            if ( AV8CFETipo == 101 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_et";
            }
            else if ( AV8CFETipo == 102 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_ncet";
            }
            else if ( AV8CFETipo == 103 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_ndet";
            }
            else if ( AV8CFETipo == 131 )
            {
               // Codes 131–133 add "ca" to the suffixes of 101–103: etca, ncetca and ndetca.
               AV16BMSCoreItemProdutoIdExterno = "emi_etca";
            }
            else if ( AV8CFETipo == 132 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_ncetca";
            }
            else if ( AV8CFETipo == 133 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_ndetca";
            }
            else if ( AV8CFETipo == 111 )
            {
               // Codes 111–113 give ef, ncef and ndef; codes 121–123 add "ex" and codes 141–143
               // add "ca" to those same suffixes.
               AV16BMSCoreItemProdutoIdExterno = "emi_ef";
            }
            else if ( AV8CFETipo == 112 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_ncef";
            }
            else if ( AV8CFETipo == 113 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_ndef";
            }
            else if ( AV8CFETipo == 121 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_efex";
            }
            else if ( AV8CFETipo == 122 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_ncefex";
            }
            else if ( AV8CFETipo == 123 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_ndefex";
            }
            else if ( AV8CFETipo == 141 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_efca";
            }
            else if ( AV8CFETipo == 142 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_ncefca";
            }
            else if ( AV8CFETipo == 143 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_ndefca";
            }
            else if ( AV8CFETipo == 181 )
            {
               // Code 181 gives erm and code 124 gives ermex. 124 is tested after 181 rather than
               // next to 121–123, which does not change any result because each code matches at
               // most one test.
               AV16BMSCoreItemProdutoIdExterno = "emi_erm";
            }
            else if ( AV8CFETipo == 124 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_ermex";
            }
            else if ( AV8CFETipo == 151 )
            {
               // Codes 151–153 give eb, nceb and ndeb.
               AV16BMSCoreItemProdutoIdExterno = "emi_eb";
            }
            else if ( AV8CFETipo == 152 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_nceb";
            }
            else if ( AV8CFETipo == 153 )
            {
               AV16BMSCoreItemProdutoIdExterno = "emi_ndeb";
            }
         }
         else
         {
            // Reception branch: same codes and suffixes as above, with the rec_ prefix. For
            // example, (141, false) gives "rec_efca" and (141, true) gives "emi_efca".
            if ( AV8CFETipo == 101 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_et";
            }
            else if ( AV8CFETipo == 102 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ncet";
            }
            else if ( AV8CFETipo == 103 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ndet";
            }
            else if ( AV8CFETipo == 131 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_etca";
            }
            else if ( AV8CFETipo == 132 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ncetca";
            }
            else if ( AV8CFETipo == 133 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ndetca";
            }
            else if ( AV8CFETipo == 111 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ef";
            }
            else if ( AV8CFETipo == 112 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ncef";
            }
            else if ( AV8CFETipo == 113 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ndef";
            }
            else if ( AV8CFETipo == 121 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_efex";
            }
            else if ( AV8CFETipo == 122 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ncefex";
            }
            else if ( AV8CFETipo == 123 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ndefex";
            }
            else if ( AV8CFETipo == 141 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_efca";
            }
            else if ( AV8CFETipo == 142 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ncefca";
            }
            else if ( AV8CFETipo == 143 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ndefca";
            }
            else if ( AV8CFETipo == 181 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_erm";
            }
            else if ( AV8CFETipo == 124 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ermex";
            }
            else if ( AV8CFETipo == 151 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_eb";
            }
            else if ( AV8CFETipo == 152 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_nceb";
            }
            else if ( AV8CFETipo == 153 )
            {
               AV16BMSCoreItemProdutoIdExterno = "rec_ndeb";
            }
         }
         // Runs whether or not any code matched.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created its own context, then
      /// calls ExitApp.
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
      /// Clears the identifier so a run on a reused instance starts from an empty string.
      /// </summary>
      public override void initialize( )
      {
         AV16BMSCoreItemProdutoIdExterno = "";
      }

      private short AV8CFETipo ;
      private bool AV17isEmission ;
      private string AV16BMSCoreItemProdutoIdExterno ;
      private string aP2_BMSCoreItemProdutoIdExterno ;
   }

}
