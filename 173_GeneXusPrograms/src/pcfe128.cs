/*
 * Turns an adenda string into a flat "|"-separated list of the text values inside its XML, or
 * hands the input back unchanged. Text with no "<" is returned as given. Otherwise CDATA markers
 * and optional-comment markers are stripped, the text is wrapped in a TMP_Adenda root, and the
 * GeneXus XML reader walks it node by node through S111. S111 stores the current node's type, name
 * and error in fields that ExecutePrivate's loop then tests. If any read error was recorded or no
 * value was collected, the original input is returned.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pcfe128 : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and sets IsMain, so cleanup also closes the
      /// connections.
      /// </summary>
      public pcfe128( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested call: reuses the caller's context and leaves its connections open.
      /// </summary>
      public pcfe128( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_InCFEAdenda ,
                           out string aP1_OutCFEAdenda ,
                           out string aP2_OutErrorDsc )
      {
         this.AV11InCFEAdenda = aP0_InCFEAdenda;
         this.AV12OutCFEAdenda = "" ;
         this.AV13OutErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_OutCFEAdenda=this.AV12OutCFEAdenda;
         aP2_OutErrorDsc=this.AV13OutErrorDsc;
      }

      /// <summary>
      /// Returns the error text and passes the converted adenda through the out parameter.
      /// </summary>
      public string executeUdp( string aP0_InCFEAdenda ,
                                out string aP1_OutCFEAdenda )
      {
         execute(aP0_InCFEAdenda, out aP1_OutCFEAdenda, out aP2_OutErrorDsc);
         return AV13OutErrorDsc ;
      }

      public void executeSubmit( string aP0_InCFEAdenda ,
                                 out string aP1_OutCFEAdenda ,
                                 out string aP2_OutErrorDsc )
      {
         this.AV11InCFEAdenda = aP0_InCFEAdenda;
         this.AV12OutCFEAdenda = "" ;
         this.AV13OutErrorDsc = "" ;
         SubmitImpl();
         aP1_OutCFEAdenda=this.AV12OutCFEAdenda;
         aP2_OutErrorDsc=this.AV13OutErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // Parsing works on a trimmed copy, and AV11InCFEAdenda stays untouched so it can be
         // returned as the fallback.
         AV8AuxCFEAdenda = StringUtil.Trim( AV11InCFEAdenda);
         // StringSearch returns 0 when "<" is absent, so plain text skips XML parsing entirely.
         if ( StringUtil.StringSearch( AV8AuxCFEAdenda, "<", 1) == 0 )
         {
            AV12OutCFEAdenda = AV11InCFEAdenda;
            cleanup();
            if (true) return;
         }
         // Removing the CDATA wrappers lets their content be read as ordinary text.
         AV8AuxCFEAdenda = StringUtil.StringReplace( AV8AuxCFEAdenda, "<![CDATA[", "");
         AV8AuxCFEAdenda = StringUtil.StringReplace( AV8AuxCFEAdenda, "]]>", "");
         AV8AuxCFEAdenda = StringUtil.StringReplace( AV8AuxCFEAdenda, "<!--Optional:-->", "");
         // The artificial root gives the reader one document element even when the adenda holds
         // several sibling elements, and gives the loop a known closing name to stop at.
         AV8AuxCFEAdenda = "<TMP_Adenda>" + AV8AuxCFEAdenda + "</TMP_Adenda>";
         AV16XMLReader.OpenFromString(AV8AuxCFEAdenda);
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // When the reader reports a simple element, its value is the whole result and no "|" is
         // appended.
         if ( 0 != AV16XMLReader.IsSimple )
         {
            AV12OutCFEAdenda = AV16XMLReader.Value;
         }
         else
         {
            if ( ( AV15TagNodeType != 2 ) && ! AV16XMLReader.EOF && ( 0 == AV16XMLReader.ErrCode ) )
            {
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Stops when a node of type 2 named TMP_Adenda is reached, at end of stream, or on
               // a reader error.
               while ( ( AV9ErrorCode == 0 ) && ( ( StringUtil.StrCmp( AV14TagName, "TMP_Adenda") != 0 ) || ( AV15TagNodeType != 2 ) ) && ! AV16XMLReader.EOF && ( 0 == AV16XMLReader.ErrCode ) )
               {
                  if ( ( AV15TagNodeType != 2 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16XMLReader.Value)) )
                  {
                     // Each non-blank value is followed by "|", so values X and Y produce "X|Y|",
                     // including the trailing separator.
                     AV12OutCFEAdenda = AV12OutCFEAdenda + AV16XMLReader.Value + "|";
                  }
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         AV16XMLReader.Close();
         // The input is returned as-is when any error text was recorded or nothing was collected.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV13OutErrorDsc)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12OutCFEAdenda)) ) )
         {
            AV12OutCFEAdenda = AV11InCFEAdenda;
         }
         cleanup();
      }

      /// <summary>
      /// Reads one node and copies its type, name and error into fields for the caller's loop
      /// tests.
      /// </summary>
      protected void S111( )
      {
         /* 'READ' Routine */
         returnInSub = false;
         AV16XMLReader.Read();
         AV15TagNodeType = (short)(AV16XMLReader.NodeType);
         AV14TagName = AV16XMLReader.LocalName;
         AV9ErrorCode = AV16XMLReader.ErrCode;
         AV10ErrorDsc = AV16XMLReader.ErrDescription;
         if ( AV9ErrorCode != 0 )
         {
            // Errors accumulate rather than overwrite, e.g. code 5 with description D appends "
            // 5 - D." (a space plus the code padded to width 3).
            AV13OutErrorDsc = AV13OutErrorDsc + " " + StringUtil.Str( (decimal)(AV9ErrorCode), 3, 0) + " - " + AV10ErrorDsc + ".";
            AV9ErrorCode = 0;
            AV10ErrorDsc = "";
         }
      }

      /// <summary>
      /// Connections are closed only by a standalone instance, so a caller's shared context stays
      /// usable.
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

      public override void initialize( )
      {
         AV12OutCFEAdenda = "";
         AV13OutErrorDsc = "";
         AV8AuxCFEAdenda = "";
         AV16XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV14TagName = "";
         AV10ErrorDsc = "";
      }

      private short AV15TagNodeType ;
      private short AV9ErrorCode ;
      private bool returnInSub ;
      private string AV11InCFEAdenda ;
      private string AV12OutCFEAdenda ;
      private string AV8AuxCFEAdenda ;
      private string AV13OutErrorDsc ;
      private string AV14TagName ;
      private string AV10ErrorDsc ;
      private string aP1_OutCFEAdenda ;
      private string aP2_OutErrorDsc ;
      private GeneXus.XML.GXXMLReader AV16XMLReader ;
   }

}
