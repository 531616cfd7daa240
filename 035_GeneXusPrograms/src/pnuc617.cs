/*
 * Classifies an XML text by which of two marker strings it contains and returns that as a short
 * code. A text containing "EnvioCFE_entreEmpresas" yields 1. A text that contains only "EnvioCFE"
 * yields 2. A blank text, or one containing neither marker, keeps the initial 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs.galtavan;
namespace GeneXus.Programs {
   public class pnuc617 : GXProcedure
   {
      public pnuc617( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc617( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_XML ,
                           out short aP1_CFEXMLOrigem )
      {
         this.AV11XML = aP0_XML;
         // Default 0 is the result whenever no marker is found or the input is blank.
         this.AV8CFEXMLOrigem = 0 ;
         initialize();
         ExecutePrivate();
         aP1_CFEXMLOrigem=this.AV8CFEXMLOrigem;
      }

      public short executeUdp( string aP0_XML )
      {
         execute(aP0_XML, out aP1_CFEXMLOrigem);
         return AV8CFEXMLOrigem ;
      }

      public void executeSubmit( string aP0_XML ,
                                 out short aP1_CFEXMLOrigem )
      {
         this.AV11XML = aP0_XML;
         this.AV8CFEXMLOrigem = 0 ;
         SubmitImpl();
         aP1_CFEXMLOrigem=this.AV8CFEXMLOrigem;
      }

      protected override void ExecutePrivate( )
      {
         // Null, empty or whitespace-only input skips both searches and leaves the result 0.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11XML)) )
         {
            // Searching starts at position 1, and any nonzero position counts as a match.
            AV10Posicao = (short)(StringUtil.StringSearch( AV11XML, "EnvioCFE_entreEmpresas", 1));
            if ( 0 != AV10Posicao )
            {
               AV8CFEXMLOrigem = 1 ;
               // Each early exit calls cleanup itself, because the return skips the cleanup at the
               // end.
               cleanup();
               return  ;
            }
            // Must come after the longer marker: "EnvioCFE" is a prefix of
            // "EnvioCFE_entreEmpresas", so checking it first would return 2 for both kinds.
            AV10Posicao = (short)(StringUtil.StringSearch( AV11XML, "EnvioCFE", 1));
            if ( 0 != AV10Posicao )
            {
               AV8CFEXMLOrigem = 2 ;
               cleanup();
               return  ;
            }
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
      }

      private short AV8CFEXMLOrigem ;
      private short AV10Posicao ;
      private string AV11XML ;
      private short aP1_CFEXMLOrigem ;
   }

}
