/*
 * Cleans and checks a list of e-mail entries. It gets a string collection for the input from
 * pnuc232 and trims each entry. It replaces accented vowels and cedillas with plain lower-case
 * letters, then passes the result to pnuc114. Entries that pass are joined with semicolons into
 * auxpEmail. The first entry that fails sets isEmailInvalido and ends the scan. All state is held
 * in instance fields: execute fills them, ExecutePrivate works on them, and they are then copied
 * to the out parameters.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs {
   public class pnuc306 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and sets IsMain, so cleanup also closes the
      /// connections.
      /// </summary>
      public pnuc306( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested call: reuses the caller's context, and IsMain stays false so cleanup leaves the
      /// shared connections open.
      /// </summary>
      public pnuc306( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
         // initialize clears the collection and auxpEmail again but not AV16pEmail, so the input
         // set above still reaches ExecutePrivate.
         initialize();
         ExecutePrivate();
         aP1_EmailCollection=this.AV13EmailCollection;
         aP2_isEmailInvalido=this.AV14isEmailInvalido;
         aP3_auxpEmail=this.AV10auxpEmail;
      }

      public string executeUdp( string aP0_pEmail ,
                                out GxSimpleCollection<string> aP1_EmailCollection ,
                                out bool aP2_isEmailInvalido )
      {
         execute(aP0_pEmail, out aP1_EmailCollection, out aP2_isEmailInvalido, out aP3_auxpEmail);
         return AV10auxpEmail ;
      }

      /// <summary>
      /// Sets the same inputs but passes control to the base SubmitImpl instead of calling
      /// initialize and ExecutePrivate here; the outputs are whatever the fields hold when
      /// SubmitImpl returns.
      /// </summary>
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
         // The temporary field carries the collection through pnuc232's out parameter; its entries
         // are what the loop below walks.
         GXt_objcol_char1 = AV13EmailCollection;
         new pnuc232(context ).execute(  AV16pEmail, out  GXt_objcol_char1) ;
         AV13EmailCollection = GXt_objcol_char1;
         AV14isEmailInvalido = false;
         AV10auxpEmail = "";
         AV12Email = "";
         // Positions are 1-based, from GetString(1) to GetString(Count); an empty collection skips
         // the loop, leaving isEmailInvalido false and auxpEmail empty.
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV13EmailCollection.Count )
         {
            AV12Email = AV13EmailCollection.GetString(AV18GXV1);
            AV12Email = StringUtil.Trim( AV12Email);
            // The table is grouped by target letter: positions 1–11 become a, 12–19 e, 20–27 i,
            // 28–37 o, 38–44 u and 45–46 c, 46 characters in all, with upper case also mapped to
            // lower case.
            AV8A = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
            AV17TotalA = (short)(StringUtil.Len( AV8A));
            AV11countA = 0;
            AV15isTemAcento = false;
            // TotalA only counts the characters left, while countA walks positions 1 to 46, which
            // the branches use to pick the replacement.
            while ( AV17TotalA > 0 )
            {
               AV11countA = (short)(AV11countA+1);
               AV17TotalA = (short)(AV17TotalA-1);
               AV9auxA = StringUtil.Substring( AV8A, AV11countA, 1);
               // A nonzero search result means the character occurs, and StringReplace then swaps
               // every occurrence: for 'josé@x', 'é' sits at position 16, inside 12–19, giving
               // 'jose@x'.
               if ( StringUtil.StringSearch( AV12Email, AV9auxA, 1) != 0 )
               {
                  AV15isTemAcento = true;
                  if ( AV11countA <= 11 )
                  {
                     AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "a");
                  }
                  else if ( AV11countA >= 12 && AV11countA <= 19 )
                  {
                     AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "e");
                  }
                  else if ( AV11countA >= 20 && AV11countA <= 27 )
                  {
                     AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "i");
                  }
                  else if ( AV11countA >= 28 && AV11countA <= 37 )
                  {
                     AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "o");
                  }
                  else if ( AV11countA >= 38 && AV11countA <= 44 )
                  {
                     AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "u");
                  }
                  else if ( AV11countA >= 45 && AV11countA <= 46 )
                  {
                     AV12Email = StringUtil.StringReplace( AV12Email, AV9auxA, "c");
                  }
               }
            }
            // The cleaned entry is what gets validated and joined; after the first rejection
            // auxpEmail holds only the earlier accepted entries, never the rejected one.
            if ( ! (new pnuc114(context).executeUdp(  AV12Email)) )
            {
               AV14isEmailInvalido = true;
               break;
            }
            // A separator goes only between entries: 'a@x' then 'b@y' gives 'a@x;b@y'; if an
            // accepted entry is empty, auxpEmail stays blank and the next entry gets no semicolon.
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

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that made its own context closes the connections; ExitApp runs in both
         // cases.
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
