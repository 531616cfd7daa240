/*
 * Splits an e-mail input into addresses, strips accents from each one, validates them one by one
 * and joins the accepted ones with semicolons. ExecutePrivate gets the address collection from
 * pnuc232. For each trimmed entry it replaces accented vowels and cedillas with plain lowercase
 * letters, then asks pnuc114 whether the address is acceptable. The first rejected address stops
 * the loop and sets isEmailInvalido, while addresses already accepted stay in auxpEmail. The
 * collection returned to the caller holds the entries as pnuc232 produced them, not the normalized
 * ones.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using GeneXus.Application;
   using GeneXus.Core.genexus.common;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Search;
   using GeneXus.Utils;
   public class pnuc306 : GXProcedure
   {
      public void execute( string aP0_pEmail ,
                           out GxSimpleCollection<string> aP1_EmailCollection ,
                           out bool aP2_isEmailInvalido ,
                           out string aP3_auxpEmail )
      {
         // Outputs start empty, so a run with no entries returns an empty collection, false and an
         // empty string.
         this.AV16pEmail = aP0_pEmail;
         this.AV13EmailCollection = new GxSimpleCollection<string>() ;
         this.AV14isEmailInvalido = false ;
         this.AV10auxpEmail = "" ;
         initialize();
         ExecutePrivate();
         aP1_EmailCollection=this.AV13EmailCollection;
         aP2_isEmailInvalido=this.AV14isEmailInvalido;
         aP3_auxpEmail=this.AV10auxpEmail;
      }

      /// <summary>
      /// Returns the joined address string. The collection and the invalid flag still come back
      /// through out parameters.
      /// </summary>
      public string executeUdp( string aP0_pEmail ,
                                out GxSimpleCollection<string> aP1_EmailCollection ,
                                out bool aP2_isEmailInvalido )
      {
         execute(aP0_pEmail, out aP1_EmailCollection, out aP2_isEmailInvalido, out aP3_auxpEmail);
         return AV10auxpEmail ;
      }

      public void executeSubmit( string aP0_pEmail ,
                                 out GxSimpleCollection<string> aP1_EmailCollection ,
                                 out bool aP2_isEmailInvalido ,
                                 out string aP3_auxpEmail )
      {
         this.AV16pEmail = aP0_pEmail;
         this.AV13EmailCollection = new GxSimpleCollection<string>() ;
         this.AV14isEmailInvalido = false ;
         this.AV10auxpEmail = "" ;
         SubmitImpl();
         aP1_EmailCollection=this.AV13EmailCollection;
         aP2_isEmailInvalido=this.AV14isEmailInvalido;
         aP3_auxpEmail=this.AV10auxpEmail;
      }

      protected override void ExecutePrivate( )
      {
         // GXt_objcol_char1 is a temporary that lets pnuc232's out collection be assigned back
         // into AV13EmailCollection.
         GXt_objcol_char1 = AV13EmailCollection;
         new pnuc232(context ).execute(  AV16pEmail, out  GXt_objcol_char1) ;
         AV13EmailCollection = GXt_objcol_char1;
         AV14isEmailInvalido = false;
         AV10auxpEmail = "";
         AV12Email = "";
         // AV18GXV1 is a 1-based index, because GetString uses positions from 1 to Count.
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV13EmailCollection.Count )
         {
            AV12Email = AV13EmailCollection.GetString(AV18GXV1);
            AV12Email = StringUtil.Trim( AV12Email);
            // Letters are grouped by the plain letter they map to: positions 1–11 become a, 12–19
            // become e, 20–27 become i, 28–37 become o, 38–44 become u and 45–46 become c. The
            // ranges below depend on this exact order and on the total length of 46.
            AV8A = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
            AV17TotalA = (short)(StringUtil.Len( AV8A));
            AV11countA = 0;
            AV15isTemAcento = false;
            // Walks the 46 positions once, with AV11countA rising from 1 while AV17TotalA counts
            // down to 0.
            while ( AV17TotalA > 0 )
            {
               AV11countA = (short)(AV11countA+1);
               AV17TotalA = (short)(AV17TotalA-1);
               AV9auxA = StringUtil.Substring( AV8A, AV11countA, 1);
               // StringSearch returns 0 when the letter is absent, so only letters that are
               // present cause a replacement. StringReplace then changes every occurrence of that
               // letter at once.
               if ( StringUtil.StringSearch( AV12Email, AV9auxA, 1) != 0 )
               {
                  AV15isTemAcento = true;
                  if ( AV11countA <= 11 )
                  {
                     AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "a");
                  }
                  else if ( ( AV11countA >= 12 ) && ( AV11countA <= 19 ) )
                  {
                     AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "e");
                  }
                  else if ( ( AV11countA >= 20 ) && ( AV11countA <= 27 ) )
                  {
                     AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "i");
                  }
                  else if ( ( AV11countA >= 28 ) && ( AV11countA <= 37 ) )
                  {
                     AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "o");
                  }
                  else if ( ( AV11countA >= 38 ) && ( AV11countA <= 44 ) )
                  {
                     AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "u");
                  }
                  else if ( ( AV11countA >= 45 ) && ( AV11countA <= 46 ) )
                  {
                     AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "c");
                  }
               }
            }
            // A rejected address ends the whole scan, so later entries are neither checked nor
            // added.
            if ( ! new pnuc114(context). executeUdp(  AV12Email) )
            {
               AV14isEmailInvalido = true;
               break;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10auxpEmail)) )
            {
               AV10auxpEmail += AV12Email;
            }
            else
            {
               AV10auxpEmail = AV10auxpEmail+";"+AV12Email;
            }
            AV18GXV1 = (int)(AV18GXV1+1);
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
         AV13EmailCollection = new GxSimpleCollection<string>();
         AV10auxpEmail = "";
         GXt_objcol_char1 = new GxSimpleCollection<string>();
         AV12Email = "";
         AV8A = "";
         AV9auxA = "";
      }

      /// <summary>
      /// Standalone entry: it owns the context and closes its connections in cleanup.
      /// </summary>
      public pnuc306( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: it uses the caller's context and keeps its connections open.
      /// </summary>
      public pnuc306( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      private short AV17TotalA ;
      private short AV11countA ;
      private int AV18GXV1 ;
      private bool AV14isEmailInvalido ;
      private bool AV15isTemAcento ;
      private string AV16pEmail ;
      private string AV10auxpEmail ;
      private string AV12Email ;
      private string AV8A ;
      private string AV9auxA ;
      private GxSimpleCollection<string> AV13EmailCollection ;
      private GxSimpleCollection<string> GXt_objcol_char1 ;
      private GxSimpleCollection<string> aP1_EmailCollection ;
      private bool aP2_isEmailInvalido ;
      private string aP3_auxpEmail ;
   }

}
