/*
 * Splits an e-mail parameter into a list with pnuc232 and replaces accented vowels and cedillas in
 * each entry with plain letters. Each result is then checked with pnuc114, and the accepted ones
 * are joined with ";" into one string. The out list is the list from pnuc232 as returned; only the
 * joined string carries the normalised addresses. Checking stops at the first entry pnuc114
 * rejects, which sets the invalid flag and leaves the joined string holding only the entries
 * before it.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using System;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc306 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context, and IsMain = true makes cleanup close
      /// the connections.
      /// </summary>
      public pnuc306( )
      {
         this.context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context and leaves the connections open.
      /// </summary>
      public pnuc306( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( string aP0_pEmail ,
                           out GxSimpleCollection<string> aP1_EmailCollection ,
                           out bool aP2_isEmailInvalido ,
                           out string aP3_auxpEmail )
      {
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
      /// Returns the joined string, while the fourth output goes into the aP3_auxpEmail field.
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
         GXt_objcol_char1 = AV13EmailCollection;
         new pnuc232(context ).execute( AV16pEmail, out  GXt_objcol_char1) ;
         AV13EmailCollection = GXt_objcol_char1;
         AV14isEmailInvalido = false;
         AV10auxpEmail = "";
         AV12Email = "";
         // Collection indexes are 1-based, so AV18GXV1 runs from 1 to Count.
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV13EmailCollection.Count )
         {
            AV12Email = AV13EmailCollection.GetString(AV18GXV1);
            AV12Email = StringUtil.Trim( AV12Email);
            AV8A = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
            AV17TotalA = (short)(StringUtil.Len( AV8A));
            AV11countA = 0;
            AV15isTemAcento = false;
            // Walks positions 1 to 46 with a 1-based Substring, while TotalA only counts down the
            // characters still to check. A non-zero StringSearch result means the character
            // occurs, and StringReplace then changes every occurrence of it.
            while ( AV17TotalA > 0 )
            {
               AV11countA = (short)(AV11countA+1);
               AV17TotalA = (short)(AV17TotalA-1);
               AV9auxA = StringUtil.Substring( AV8A, AV11countA, 1);
               if ( StringUtil.StringSearch( AV12Email, AV9auxA, 1) != 0 )
               {
                  AV15isTemAcento = true;
                  if ( ( AV11countA <= 11 ) )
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
            // A rejected entry sets the flag and breaks out of the loop before it is appended and
            // before the index advances. Entries after it are neither checked nor joined.
            if ( ! new pnuc114(context).executeUdp(  AV12Email) )
            {
               AV14isEmailInvalido = true;
               if (true) break;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10auxpEmail)) )
            {
               AV10auxpEmail = AV10auxpEmail + AV12Email;
            }
            else
            {
               AV10auxpEmail = AV10auxpEmail + ";" + AV12Email;
            }
            AV18GXV1 = (int)(AV18GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, and closes the connections only when this instance created its own
      /// context.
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
      /// Resets the working fields. It runs after execute assigns AV16pEmail and does not touch it,
      /// and the list it creates is replaced by the one pnuc232 returns.
      /// </summary>
      public override void initialize( )
      {
         AV13EmailCollection = new GxSimpleCollection<string>();
         AV10auxpEmail = "";
         GXt_objcol_char1 = new GxSimpleCollection<string>();
         AV12Email = "";
         AV8A = "";
         AV9auxA = "";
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
