/*
 * Runs a company lookup for a combo box and returns the matches as JSON. The query string is cut
 * into a search text and a page number. The search text is classified as free text, a short
 * numeric code or a longer numeric identifier, and that class picks the flags passed to the data
 * providers. The user type in the loaded global variables decides between partner-scoped providers
 * and providers scoped to the logged user. Each path runs a count call first and fetches one
 * 10-item page only when that count is non-empty. Errors are turned into code 101 plus a
 * description.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Searchable;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc466 : GXProcedure
   {
      /// <summary>
      /// Standalone construction owns a fresh context, so IsMain is true and cleanup closes its
      /// connections.
      /// </summary>
      public pnuc466( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// When called from another program, the caller's context is shared and its connections are
      /// left open on cleanup.
      /// </summary>
      public pnuc466( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: it stores the input, resets the outputs, runs the lookup and copies the
      /// JSON and error fields back.
      /// </summary>
      public void execute( string aP0_In ,
                           out string aP1_auxJson ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV12In = aP0_In;
         this.AV14auxJson = "" ;
         this.AV36ErrorCode = 0 ;
         this.AV37ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_auxJson=this.AV14auxJson;
         aP2_ErrorCode=this.AV36ErrorCode;
         aP3_ErrorDsc=this.AV37ErrorDsc;
      }

      /// <summary>
      /// Same as execute, but the error description comes back as the return value instead of an
      /// out parameter.
      /// </summary>
      public string executeUdp( string aP0_In ,
                                out string aP1_auxJson ,
                                out short aP2_ErrorCode )
      {
         execute(aP0_In, out aP1_auxJson, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV37ErrorDsc ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool worker using a separate instance; the out values are read
      /// from this instance, so they hold its own field values, not the worker's result.
      /// </summary>
      public void executeSubmit( string aP0_In ,
                                 out string aP1_auxJson ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         pnuc466 objpnuc466;
         objpnuc466 = new pnuc466();
         objpnuc466.AV12In = aP0_In;
         objpnuc466.AV14auxJson = "" ;
         objpnuc466.AV36ErrorCode = 0 ;
         objpnuc466.AV37ErrorDsc = "" ;
         objpnuc466.context.SetSubmitInitialConfig(context);
         objpnuc466.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc466);
         aP1_auxJson=this.AV14auxJson;
         aP2_ErrorCode=this.AV36ErrorCode;
         aP3_ErrorDsc=this.AV37ErrorDsc;
      }

      /// <summary>
      /// Worker callback: it logs any exception to the event log and then rethrows it on the pool
      /// thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc466)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         AV36ErrorCode = 0;
         AV37ErrorDsc = "";
         try
         {
            // The input is read as a two-character prefix, the search text, "&", a two-character
            // prefix and the page. For example, "q=acme&p=2" has "&" at 7, so 1-based Substring(3,
            // 4) gives "acme".
            AV17auxPag = StringUtil.StringSearch( AV12In, "&", 1);
            AV17auxPag = (long)(AV17auxPag-3);
            AV15search = StringUtil.Substring( AV12In, 3, (int)(AV17auxPag));
            // In the same example 7 + 3 = 10, so the page text is "2", taken from position 10 to
            // the end.
            AV17auxPag = StringUtil.StringSearch( AV12In, "&", 1);
            AV17auxPag = (long)(AV17auxPag+3);
            AV18pagVarchar = StringUtil.Substring( AV12In, (int)(AV17auxPag), StringUtil.Len( AV12In));
            AV16pag = (long)(NumberUtil.Val( StringUtil.Trim( AV18pagVarchar), "."));
            // "+" from the URL encoding becomes a space before the numeric test, so "12+34" is not
            // numeric.
            AV15search = StringUtil.StringReplace( AV15search, "+", " ");
            long parsedSearch = 0;
            AV21isNumeric = long.TryParse(AV15search, out parsedSearch);
            // The global variables must be loaded here because the branches below read the user
            // type, partner key and logged user from them.
            new pnuc004(context ).execute(  2, ref  AV30VariaveisGlobais) ;
            // Free text sets no flag. Under 6 digits it counts as a code ("123"). 6 to 11 digits
            // sets both the identifier flag and the partial-match flag ("1234567"). 12 or more
            // digits sets only the identifier flag.
            if ( ! AV21isNumeric )
            {
               AV24isEmpCodigo = false;
               AV25isRuc = false;
               AV32isRucLike = false;
            }
            else if ( AV21isNumeric )
            {
               if ( StringUtil.Len( StringUtil.Trim( AV15search)) < 6 )
               {
                  AV24isEmpCodigo = true;
                  AV25isRuc = false;
                  AV32isRucLike = false;
               }
               else
               {
                  if ( ( StringUtil.Len( StringUtil.Trim( AV15search)) >= 6 ) && ( StringUtil.Len( StringUtil.Trim( AV15search)) < 12 ) )
                  {
                     AV24isEmpCodigo = false;
                     AV25isRuc = true;
                     AV32isRucLike = true;
                  }
                  else
                  {
                     AV24isEmpCodigo = false;
                     AV25isRuc = true;
                     AV32isRucLike = false;
                  }
               }
            }
            // Any user type other than "N" searches through the partner key; type "A" clears the
            // key before the calls.
            if ( StringUtil.StrCmp(AV30VariaveisGlobais.gxTpr_Usrtipo, "N") != 0 )
            {
               AV31EmpChaveParceiro = AV30VariaveisGlobais.gxTpr_Usrchaveparceiro;
               if ( StringUtil.StrCmp(AV30VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
               {
                  AV31EmpChaveParceiro = "";
               }
               AV27Empty = AV15search;
               AV9Results = new GeneXus.Utils.GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
               AV33Results2 = new GeneXus.Utils.GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
               // A blank search makes no query, so both collections stay empty and the JSON
               // reports a count of 0.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV27Empty)))) )
               {
                  GXt_objcol_SdtSDT_Empresas_Combo_Item1 = AV33Results2;
                  new dp_busca_empresas_combo_count(context ).execute(  AV15search,  AV24isEmpCodigo,  AV25isRuc,  AV32isRucLike,  AV31EmpChaveParceiro, out  GXt_objcol_SdtSDT_Empresas_Combo_Item1) ;
                  AV33Results2 = GXt_objcol_SdtSDT_Empresas_Combo_Item1;
                  // The page query only runs when the count query returned items, which saves a
                  // fetch that would come back empty.
                  if ( ! ( 0 == AV33Results2.Count ) )
                  {
                     GXt_objcol_SdtSDT_Empresas_Combo_Item1 = AV9Results;
                     // Page size is fixed at 10. The page number is narrowed to short, so values
                     // above 32767 wrap.
                     new dp_busca_empresas_combo(context ).execute(  AV15search,  10,  (short)(AV16pag),  AV24isEmpCodigo,  AV25isRuc,  AV32isRucLike,  AV31EmpChaveParceiro, out  GXt_objcol_SdtSDT_Empresas_Combo_Item1) ;
                     AV9Results = GXt_objcol_SdtSDT_Empresas_Combo_Item1;
                  }
               }
            }
            else
            {
               // Type "N" runs the same count-then-page sequence, scoped to the logged user
               // instead of a partner key.
               AV27Empty = AV15search;
               AV9Results = new GeneXus.Utils.GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
               AV33Results2 = new GeneXus.Utils.GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV27Empty)))) )
               {
                  GXt_objcol_SdtSDT_Empresas_Combo_Item1 = AV33Results2;
                  new dp_busca_empresas_combo_user_count(context ).execute(  AV15search,  AV24isEmpCodigo,  AV25isRuc,  AV32isRucLike,  AV30VariaveisGlobais.gxTpr_Usuariologado, out  GXt_objcol_SdtSDT_Empresas_Combo_Item1) ;
                  AV33Results2 = GXt_objcol_SdtSDT_Empresas_Combo_Item1;
                  if ( ! ( 0 == AV33Results2.Count ) )
                  {
                     GXt_objcol_SdtSDT_Empresas_Combo_Item1 = AV9Results;
                     new dp_busca_empresas_combo_user(context ).execute(  AV15search,  10,  (short)(AV16pag),  AV24isEmpCodigo,  AV25isRuc,  AV32isRucLike,  AV30VariaveisGlobais.gxTpr_Usuariologado, out  GXt_objcol_SdtSDT_Empresas_Combo_Item1) ;
                     AV9Results = GXt_objcol_SdtSDT_Empresas_Combo_Item1;
                  }
               }
            }
            // Produces {"results":[...],"count": {"count": N}}, where N is the item count of the
            // collection from the count call, not the page size.
            AV14auxJson = "{\"results\":";
            AV14auxJson += AV9Results.ToJSonString(false);
            AV14auxJson = AV14auxJson + ",\"count\": {\"count\": " + StringUtil.Trim( StringUtil.Str( (decimal)(AV33Results2.Count), 9, 0)) + "}}";
         }
         catch ( Exception e )
         {
            // Any failure yields code 101. The description looked up for that code is followed by
            // ": " and the exception text, and any partial JSON is left as it stood.
            AV36ErrorCode = 101;
            GXt_char2 = AV37ErrorDsc;
            new pcfe025(context ).execute(  AV36ErrorCode,  0, out  GXt_char2) ;
            AV37ErrorDsc = GXt_char2;
            AV38auxErrorDsc = e.ToString();
            AV37ErrorDsc = AV37ErrorDsc + ": " + AV38auxErrorDsc;
            cleanup();
            return  ;
         }
         cleanup();
      }

      /// <summary>
      /// Called on both the success and the error path of executePrivate, so connections are closed
      /// only when IsMain is set.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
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
      /// Must run before executePrivate. It gives every string and collection a non-null starting
      /// value and clears the context error.
      /// </summary>
      public override void initialize( )
      {
         AV15search = "";
         AV18pagVarchar = "";
         AV30VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV31EmpChaveParceiro = "";
         AV27Empty = "";
         AV9Results = new GeneXus.Utils.GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
         AV33Results2 = new GeneXus.Utils.GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
         GXt_objcol_SdtSDT_Empresas_Combo_Item1 = new GeneXus.Utils.GXBaseCollection<SdtSDT_Empresas_Combo_Item>( context, "Item", "Results");
         GXt_char2 = "";
         AV38auxErrorDsc = "";
         context.Gx_err = 0;
      }

      private short AV36ErrorCode ;
      private long AV17auxPag ;
      private long AV16pag ;
      private string GXt_char2 ;
      private bool AV21isNumeric ;
      private bool AV24isEmpCodigo ;
      private bool AV25isRuc ;
      private bool AV32isRucLike ;
      private string AV14auxJson ;
      private string AV12In ;
      private string AV37ErrorDsc ;
      private string AV15search ;
      private string AV18pagVarchar ;
      private string AV31EmpChaveParceiro ;
      private string AV27Empty ;
      private string AV38auxErrorDsc ;
      private string aP1_auxJson ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
      private GeneXus.Utils.GXBaseCollection<SdtSDT_Empresas_Combo_Item> AV9Results ;
      private GeneXus.Utils.GXBaseCollection<SdtSDT_Empresas_Combo_Item> AV33Results2 ;
      private GeneXus.Utils.GXBaseCollection<SdtSDT_Empresas_Combo_Item> GXt_objcol_SdtSDT_Empresas_Combo_Item1 ;
      private SdtVariaveisGlobais AV30VariaveisGlobais ;
   }

}
