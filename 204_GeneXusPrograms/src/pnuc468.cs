/*
 * Builds a JSON page of CFE list items for a company on behalf of a user, and reports any failure
 * through an error code, a description and exception text. execute and executeSubmit copy the
 * inputs into fields, run the body, and copy the output fields back out. The body checks the
 * inputs and the user's access through pnuc469, then reads the user's type with the single cursor
 * defined in pnuc468__default. For type "N" users it may narrow results to that user through
 * pnuc729. It fetches the list through pnuc327, fills in descriptive texts for each item and
 * serialises the list. Every exit from the body passes through cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc468 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and sets
      /// IsMain to true so that cleanup also closes the connections.
      /// </summary>
      public pnuc468( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, and IsMain is false so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pnuc468( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }

      /// <summary>
      /// The output fields are reset before the run, so no value survives from an earlier call on
      /// the same instance. Outputs are copied back after ExecutePrivate returns, including after
      /// an early return.
      /// </summary>
      public void execute( long aP0_empCodigo ,
                           long aP1_usrCodigo ,
                           long aP2_pQtdCFE ,
                           out string aP3_JSON ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc ,
                           out string aP6_Exception )
      {
         this.AV10empCodigo = aP0_empCodigo;
         this.AV28usrCodigo = aP1_usrCodigo;
         this.AV32pQtdCFE = aP2_pQtdCFE;
         this.AV17JSON = "" ;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         this.AV35Exception = "" ;
         initialize();
         ExecutePrivate();
         aP3_JSON=this.AV17JSON;
         aP4_ErrorCode=this.AV15ErrorCode;
         aP5_ErrorDsc=this.AV16ErrorDsc;
         aP6_Exception=this.AV35Exception;
      }

      /// <summary>
      /// Forwards to execute with the aP6_Exception field as the seventh argument, then returns the
      /// exception text instead of exposing it as an out parameter.
      /// </summary>
      public string executeUdp( long aP0_empCodigo ,
                                long aP1_usrCodigo ,
                                long aP2_pQtdCFE ,
                                out string aP3_JSON ,
                                out short aP4_ErrorCode ,
                                out string aP5_ErrorDsc )
      {
         execute(aP0_empCodigo, aP1_usrCodigo, aP2_pQtdCFE, out aP3_JSON, out aP4_ErrorCode, out aP5_ErrorDsc, out aP6_Exception);
         return AV35Exception ;
      }

      /// <summary>
      /// Same field setup as execute, but the run goes through SubmitImpl from GXProcedure. This
      /// method does not call initialize itself.
      /// </summary>
      public void executeSubmit( long aP0_empCodigo ,
                                 long aP1_usrCodigo ,
                                 long aP2_pQtdCFE ,
                                 out string aP3_JSON ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc ,
                                 out string aP6_Exception )
      {
         this.AV10empCodigo = aP0_empCodigo;
         this.AV28usrCodigo = aP1_usrCodigo;
         this.AV32pQtdCFE = aP2_pQtdCFE;
         this.AV17JSON = "" ;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         this.AV35Exception = "" ;
         SubmitImpl();
         aP3_JSON=this.AV17JSON;
         aP4_ErrorCode=this.AV15ErrorCode;
         aP5_ErrorDsc=this.AV16ErrorDsc;
         aP6_Exception=this.AV35Exception;
      }

      /// <summary>
      /// The steps are ordered so that each check happens before any data is read: inputs, then
      /// access, then page size, user type, fetch, decoration and serialisation.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV15ErrorCode = 0;
         AV16ErrorDsc = "";
         try
         {
            // A zero in either code counts as missing input. The method returns error 101 and does
            // no further work.
            if ( ( AV10empCodigo == 0 ) || ( AV28usrCodigo == 0 ) )
            {
               AV15ErrorCode = 101;
               AV16ErrorDsc = "¡Faltan datos obligatorios!";
               cleanup();
               if (true) return;
            }
            // When the access check reports an exception, that text is passed out unchanged and
            // ErrorCode stays 0.
            new pnuc469(context ).execute(  AV10empCodigo,  AV28usrCodigo, out  AV34isTemAcesso, out  AV35Exception) ;
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV35Exception)) ) )
            {
               cleanup();
               if (true) return;
            }
            // When the user is denied access, the method returns code 870 with a generic
            // description.
            if ( (false==AV34isTemAcesso) )
            {
               AV15ErrorCode = 870;
               AV16ErrorDsc = "General error";
               cleanup();
               if (true) return;
            }
            // Page size rule: 0 or anything above 100 becomes 50, and any other value passes
            // through. For example, 30 stays 30, 100 stays 100 and 101 becomes 50. A negative
            // value such as -5 also passes through unchanged.
            if ( ( AV32pQtdCFE == 0 ) )
            {
               AV23qtdCFE = 50;
            }
            else
            {
               if ( ( AV32pQtdCFE > 100 ) )
               {
                  AV23qtdCFE = 50;
               }
               else
               {
                  AV23qtdCFE = AV32pQtdCFE;
               }
            }
            /* Using cursor P014E2 */
            pr_default.execute(0, new Object[] {AV28usrCodigo});
            // A For First loop: it takes at most one row and then breaks. Status 101 means no row
            // was found, and then AV29UsrTipo keeps the empty value set in initialize, which leads
            // to the else branch below.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A491UsrCodigo = P014E2_A491UsrCodigo[0];
               A1404UsrTipo = P014E2_A1404UsrTipo[0];
               AV29UsrTipo = A1404UsrTipo;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // Only type "N" users are narrowed to their own documents, and only when they have
            // view rights on FENMERO_USU. Every other type gets auxUsrCodigo 0.
            if ( StringUtil.StrCmp(AV29UsrTipo, "N") == 0 )
            {
               // Only the first out value, the view permission, is used; the other three are
               // discarded.
               new pnuc729(context ).execute(  AV28usrCodigo,  "FENMERO_USU", out  AV20ObjUsrConsultar, out  AV22ObjUsrIncluir, out  AV19ObjUsrAlterar, out  AV21ObjUsrExcluir) ;
               // When view permission is 0, AV8auxUsrCodigo keeps its current value, which on a
               // fresh instance is the field default of 0.
               if ( ! ( 0 == AV20ObjUsrConsultar ) )
               {
                  AV8auxUsrCodigo = AV28usrCodigo;
               }
            }
            else
            {
               AV8auxUsrCodigo = 0;
            }
            // The collections are emptied and the dates reset to DateTime.MinValue before each
            // call. This way nothing placed in them by an earlier run on this instance reaches
            // pnuc327.
            AV13EmptyColCfeTipo.Clear();
            AV9collectionCfeStatus.Clear();
            AV12EmptyColCFEStatusAcuse.Clear();
            AV11EmptyColCFEOrigem.Clear();
            AV14EmpyDateTime = (DateTime)(DateTime.MinValue);
            AV24qtdCfeRetorno = 0;
            AV36Empty_CFERcpIsEmailInvalido = "";
            AV37EmptyDateTime = (DateTime)(DateTime.MinValue);
            GXt_int1 = 0;
            GXt_char2 = "";
            // The inputs that vary are the company code, AV8auxUsrCodigo and AV23qtdCFE near the
            // end. The first two outputs are discarded, the list lands in AV25SDT_CFE_Emitidos,
            // and pnuc327 also writes AV16ErrorDsc.
            new pnuc327(context ).execute(  AV10empCodigo,  "",  AV13EmptyColCfeTipo,  "",  0,  0,  0,  DateTimeUtil.ResetTime( AV14EmpyDateTime),  DateTimeUtil.ResetTime( AV14EmpyDateTime),  DateTimeUtil.ResetTime( AV14EmpyDateTime),  DateTimeUtil.ResetTime( AV14EmpyDateTime),  AV37EmptyDateTime,  AV37EmptyDateTime,  AV9collectionCfeStatus,  "",  "",  AV36Empty_CFERcpIsEmailInvalido,  AV12EmptyColCFEStatusAcuse,  AV11EmptyColCFEOrigem,  false,  "",  0,  0,  0,  AV8auxUsrCodigo,  1,  AV23qtdCFE,  false,  true,  false,  false, out  GXt_int1, out  GXt_char2, out  AV25SDT_CFE_Emitidos, out  AV16ErrorDsc, out  AV35Exception) ;
            // A non-blank exception stops the run before serialisation, so the JSON output stays
            // empty.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV35Exception)) ) )
            {
               cleanup();
               if (true) return;
            }
            // The index runs from 1 to Count inclusive, matching the 1-based Item access used
            // below.
            AV40GXV1 = 1;
            while ( AV40GXV1 <= AV25SDT_CFE_Emitidos.Count )
            {
               AV33CFE = ((SdtSDT_CFE_EMITIDOS_CFE)AV25SDT_CFE_Emitidos.Item(AV40GXV1));
               AV33CFE.gxTpr_Cfestatusdescritivo = gxdomainstatuscfe.getDescription(context,AV33CFE.gxTpr_Cfestatus);
               // Both branches look up the type text through pnuc105 with the item's type and 21.
               // Items whose Cfecobranzapropia is 1 also get " (Recibo Elect.)" appended.
               if ( AV33CFE.gxTpr_Cfecobranzapropia == 1 )
               {
                  GXt_char2 = "";
                  new pnuc105(context ).execute(  AV33CFE.gxTpr_Cfetipo,  21, out  GXt_char2) ;
                  AV33CFE.gxTpr_Cfetipodescritivo = GXt_char2 + " (Recibo Elect.)";
               }
               else
               {
                  GXt_char2 = "";
                  new pnuc105(context ).execute(  AV33CFE.gxTpr_Cfetipo,  21, out  GXt_char2) ;
                  AV33CFE.gxTpr_Cfetipodescritivo = GXt_char2;
               }
               // Because that suffix is never blank, the fallback text can only apply to items
               // whose Cfecobranzapropia is not 1.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33CFE.gxTpr_Cfetipodescritivo)) )
               {
                  AV33CFE.gxTpr_Cfetipodescritivo = "Tipo no reconocido";
               }
               AV40GXV1 = (int)(AV40GXV1+1);
            }
            // Produces {"results":<list JSON>,"count": {"count": N}}. For example, 3 items end
            // with ,"count": {"count": 3}}. Str pads to width 9 with no decimals, and Trim removes
            // the padding.
            AV17JSON = "{\"results\":";
            AV17JSON = AV17JSON + AV25SDT_CFE_Emitidos.ToJSonString(false);
            AV17JSON = AV17JSON + ",\"count\": {\"count\": " + StringUtil.Trim( StringUtil.Str( (decimal)(((System.Collections.IList)(AV25SDT_CFE_Emitidos)).Count), 9, 0)) + "}}";
            // The list is cleared only after both its JSON and its count have been taken.
            AV25SDT_CFE_Emitidos.Clear();
         }
         catch ( Exception e )
         {
            // Any exception becomes code 101. The description is the text pcfe025 returns for 101,
            // followed by ": " and the exception's full ToString.
            AV15ErrorCode = 101;
            GXt_char2 = AV16ErrorDsc;
            new pcfe025(context ).execute(  AV15ErrorCode,  0, out  GXt_char2) ;
            AV16ErrorDsc = GXt_char2;
            AV30auxErrorDsc = e.ToString();
            AV16ErrorDsc = AV16ErrorDsc + ": " + AV30auxErrorDsc;
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// CloseCursors runs first. Connections are closed only when this instance owns its context
      /// (IsMain).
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
      /// Allocates the one-element buffers the cursor fills and registers them with the data store
      /// provider. getResults writes row values into P014E2_* arrays, which ExecutePrivate then
      /// reads.
      /// </summary>
      public override void initialize( )
      {
         AV17JSON = "";
         AV16ErrorDsc = "";
         AV35Exception = "";
         P014E2_A491UsrCodigo = new long[1] ;
         P014E2_A1404UsrTipo = new string[] {""} ;
         A1404UsrTipo = "";
         AV29UsrTipo = "";
         AV13EmptyColCfeTipo = new GxSimpleCollection<short>();
         AV9collectionCfeStatus = new GxSimpleCollection<short>();
         AV12EmptyColCFEStatusAcuse = new GxSimpleCollection<short>();
         AV11EmptyColCFEOrigem = new GxSimpleCollection<short>();
         AV14EmpyDateTime = (DateTime)(DateTime.MinValue);
         AV36Empty_CFERcpIsEmailInvalido = "";
         AV37EmptyDateTime = (DateTime)(DateTime.MinValue);
         // The list is created empty here. pnuc327 fills it during the run, and it is cleared
         // again after serialisation.
         AV25SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
         AV33CFE = new SdtSDT_CFE_EMITIDOS_CFE(context);
         GXt_char2 = "";
         AV30auxErrorDsc = "";
         pr_default = new DataStoreProvider(context, new pnuc468__default(),
            new Object[][] {
                new Object[] {
               P014E2_A491UsrCodigo, P014E2_A1404UsrTipo
               }
            }
         );
      }

      private short AV15ErrorCode ;
      private short AV20ObjUsrConsultar ;
      private short AV22ObjUsrIncluir ;
      private short AV19ObjUsrAlterar ;
      private short AV21ObjUsrExcluir ;
      private int AV40GXV1 ;
      private long AV10empCodigo ;
      private long AV28usrCodigo ;
      private long AV32pQtdCFE ;
      /// <summary>
      /// Effective page size passed to pnuc327 after the clamping in ExecutePrivate.
      /// </summary>
      private long AV23qtdCFE ;
      private long A491UsrCodigo ;
      /// <summary>
      /// User filter passed to pnuc327: the caller's own code for type "N" users with view
      /// permission, otherwise 0.
      /// </summary>
      private long AV8auxUsrCodigo ;
      private long AV24qtdCfeRetorno ;
      private long GXt_int1 ;
      private string GXt_char2 ;
      private DateTime AV14EmpyDateTime ;
      private DateTime AV37EmptyDateTime ;
      /// <summary>
      /// Set by pnuc469; false ends the run with code 870.
      /// </summary>
      private bool AV34isTemAcesso ;
      private string AV17JSON ;
      private string AV16ErrorDsc ;
      private string AV35Exception ;
      private string A1404UsrTipo ;
      private string AV29UsrTipo ;
      private string AV36Empty_CFERcpIsEmailInvalido ;
      private string AV30auxErrorDsc ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P014E2_A491UsrCodigo ;
      private string[] P014E2_A1404UsrTipo ;
      private GxSimpleCollection<short> AV13EmptyColCfeTipo ;
      private GxSimpleCollection<short> AV9collectionCfeStatus ;
      private GxSimpleCollection<short> AV12EmptyColCFEStatusAcuse ;
      private GxSimpleCollection<short> AV11EmptyColCFEOrigem ;
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV25SDT_CFE_Emitidos ;
      private SdtSDT_CFE_EMITIDOS_CFE AV33CFE ;
      private string aP3_JSON ;
      private short aP4_ErrorCode ;
      private string aP5_ErrorDsc ;
      /// <summary>
      /// Receives the exception text when executeUdp forwards to execute; AV35Exception carries the
      /// same value.
      /// </summary>
      private string aP6_Exception ;
   }

   /// <summary>
   /// Supplies pnuc468's one cursor definition and copies each fetched row into the buffers
   /// registered in initialize.
   /// </summary>
   public class pnuc468__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP014E2;
            // The user code is bound as a Decimal with precision 10 and scale 0.
            prmP014E2 = new Object[] {
            new ParDef("@AV28usrCodigo",GXType.Decimal,10,0)
            };
            // TOP 1 matches the For First loop. NOLOCK is the SQL Server hint to read without
            // taking shared locks.
            def= new CursorDef[] {
                new CursorDef("P014E2", "SELECT TOP 1 [UsrCodigo], [UsrTipo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV28usrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014E2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to the code buffer and column 2 to the type buffer. This order must
               // match the buffer list in pnuc468.initialize.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
         }
      }

   }

}
