/*
 * Splits a semicolon-separated string into a collection of its non-blank pieces. A caller runs
 * execute or executeSubmit with the grouped text. ExecutePrivate trims it, drops one trailing
 * semicolon, splits on each semicolon and copies the non-blank pieces into the output collection,
 * then cleanup closes cursors and ends the run. Blank input yields an empty collection.
 */
using System;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc232 : GXProcedure
   {
      public pnuc232( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context, and IsMain stays false so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public pnuc232( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_TextoAgrupado ,
                           out GxSimpleCollection<string> aP1_TextoCollection )
      {
         this.AV8TextoAgrupado = aP0_TextoAgrupado;
         this.AV9TextoCollection = new GxSimpleCollection<string>() ;
         // initialize swaps in a new, empty output collection, so the one read back afterwards is
         // the one ExecutePrivate fills.
         initialize();
         ExecutePrivate();
         aP1_TextoCollection=this.AV9TextoCollection;
      }

      public GxSimpleCollection<string> executeUdp( string aP0_TextoAgrupado )
      {
         // The out target is a private field, and the result is returned from AV9TextoCollection,
         // which holds the same collection.
         execute(aP0_TextoAgrupado, out aP1_TextoCollection);
         return AV9TextoCollection ;
      }

      public void executeSubmit( string aP0_TextoAgrupado ,
                                 out GxSimpleCollection<string> aP1_TextoCollection )
      {
         this.AV8TextoAgrupado = aP0_TextoAgrupado;
         this.AV9TextoCollection = new GxSimpleCollection<string>() ;
         SubmitImpl();
         aP1_TextoCollection=this.AV9TextoCollection;
      }

      protected override void ExecutePrivate( )
      {
         // Input that is empty or only spaces skips the split and yields an empty collection.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8TextoAgrupado)) )
         {
            AV10AuxTextoAgrupado = AV8TextoAgrupado;
            AV10AuxTextoAgrupado = StringUtil.Trim( AV10AuxTextoAgrupado);
            AV12AuxTextoAgrupadoLength = StringUtil.Len( AV10AuxTextoAgrupado);
            // Reads the last character by 1-based position: for "a;b;" the length is 4 and
            // position 4 is the semicolon.
            AV11auxVarChar = StringUtil.Substring( AV10AuxTextoAgrupado, (int)(AV12AuxTextoAgrupadoLength), 1);
            if ( StringUtil.StrCmp(StringUtil.Trim( AV11auxVarChar), ";") == 0 )
            {
               AV12AuxTextoAgrupadoLength = (long)(AV12AuxTextoAgrupadoLength-1);
               // Keeps the first length-1 characters, so "a;b;" becomes "a;b". Only one trailing
               // semicolon is removed, so "a;;" becomes "a;", and the blank check below drops its
               // empty last piece.
               AV10AuxTextoAgrupado = StringUtil.Substring( AV10AuxTextoAgrupado, 1, (int)(AV12AuxTextoAgrupadoLength));
            }
            AV13AuxTextoCollection = GxRegex.Split(AV10AuxTextoAgrupado, "[;]");
            AV9TextoCollection.Clear();
            AV15GXV1 = 1;
            // The collection is indexed from 1, hence the loop runs from 1 to Count inclusive.
            while ( AV15GXV1 <= AV13AuxTextoCollection.Count )
            {
               AV14AuxTexto = AV13AuxTextoCollection.GetString(AV15GXV1);
               // Blank pieces from doubled separators are skipped, and kept pieces are not
               // trimmed, so "a; b" yields "a" and " b".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AuxTexto)) )
               {
                  AV9TextoCollection.Add(AV14AuxTexto, 0);
               }
               AV15GXV1 = (int)(AV15GXV1+1);
            }
         }
         else
         {
            AV9TextoCollection.Clear();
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
         AV9TextoCollection = new GxSimpleCollection<string>();
         AV10AuxTextoAgrupado = "";
         AV11auxVarChar = "";
         AV13AuxTextoCollection = new GxSimpleCollection<string>();
         AV14AuxTexto = "";
      }

      private int AV15GXV1 ;
      private long AV12AuxTextoAgrupadoLength ;
      private string AV14AuxTexto ;
      private string AV8TextoAgrupado ;
      private string AV10AuxTextoAgrupado ;
      private string AV11auxVarChar ;
      private GxSimpleCollection<string> aP1_TextoCollection ;
      private GxSimpleCollection<string> AV9TextoCollection ;
      private GxSimpleCollection<string> AV13AuxTextoCollection ;
   }
}
