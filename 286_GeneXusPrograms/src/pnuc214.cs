/*
 * Holds three pieces: a data-store helper that builds a company branch query, a procedure that
 * decides whether the logged-in user must be redirected to a white-label domain, and a procedure
 * that turns grouped text into a list of e-mail entries. The helper's getDynamicStatement
 * assembles the SQL for its only cursor, adding the date filter only on request, and getResults
 * copies each fetched row into caller buffers. pnuc214 loads global session values, walks the
 * user's companies and their white-label codes until a detail row is found, then compares the
 * request host with that domain and builds a redirect link. pblk002 splits its input through
 * another procedure and wraps each piece in an item.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Html;
using GeneXus.Storage;
using System;
using System.Text;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Supplies the SQL text and the result mapping for a single cursor whose WHERE clause is built
   /// at run time.
   /// </summary>
   public class pnuc389__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// The company filter is always added, and the date filter only when AV11isWhereFecha is
      /// true. TOP 1 with the vigência date sorted descending returns the newest branch code whose
      /// date is not after the emission date. For example, with rows for day 10 and day 20 and an
      /// emission on day 15, only day 10 qualifies and it is returned.
      /// </summary>
      protected Object[] conditional_P00YH2( IGxContext context ,
                                             bool AV11isWhereFecha ,
                                             DateTime A1688EmpSucFechaVigencia ,
                                             DateTime AV10FechaEmision ,
                                             long AV8EmpCodigo ,
                                             long A1EmpCodigo )
      {
         StringBuilder sWhereString = new StringBuilder();
         String SelectString;
         short[] GXv_int5 ;
         GXv_int5 = new short [2] ;
         Object[] GXv_Object6 ;
         GXv_Object6 = new Object [2] ;
         SelectString = "SELECT TOP 1 [EmpSucFechaVigencia], [EmpCodigo], [EmpSucCodDGI], [EmpSucSequencial] FROM [TNUC007CodigosSucursal] WITH (NOLOCK)";
         AddWhere(sWhereString, "([EmpCodigo] = @AV8EmpCodigo)");
         if ( AV11isWhereFecha )
         {
            AddWhere(sWhereString, "([EmpSucFechaVigencia] <= @AV10FechaEmision)");
         }
         else
         {
            // When the date condition is left out, slot 1 of the returned short array is set. That
            // slot matches the second parameter definition, @AV10FechaEmision, which the SQL then
            // no longer references.
            GXv_int5[1] = 1;
         }
         SelectString = SelectString + sWhereString;
         SelectString = SelectString + " ORDER BY [EmpCodigo], [EmpSucFechaVigencia] DESC";
         // Element 0 is the finished SQL text and element 1 is the per-parameter flag array built
         // above.
         GXv_Object6[0] = SelectString;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// Unpacks dynConstraints by position. Callers must pass the flag, two dates and two company
      /// codes in exactly that order and with those types, or the casts throw. Other cursor numbers
      /// fall back to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00YH2(context, (bool)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // The single ForEachCursor wraps def[0], which cursorDefinitions fills in on the first
         // call.
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00YH2;
            // This order fixes the slots the flag array refers to: slot 0 is the company code and
            // slot 1 is the emission date.
            prmP00YH2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV10FechaEmision",GXType.Date,8,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00YH2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YH2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 fills two buffers, the date and its null flag. After that, buffer
               // indexes equal column numbers: column 2 goes to buf[2], column 3 to buf[3] and
               // column 4 to buf[4].
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  return;
         }
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter stmt ,
                                                              Object[] parms )
      {
         // Adds no binding logic of its own; all parameter setting is left to the base helper.
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Results come back through the two out parameters of execute. The link stays empty whenever no
   /// redirect is needed.
   /// </summary>
   public class pnuc214 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry point with its own context. IsMain lets cleanup close the connections it
      /// opened.
      /// </summary>
      public pnuc214( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc214( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both outputs are reset to false and empty before the run, so a run that finds no white
      /// label returns those defaults.
      /// </summary>
      public void execute( out bool aP0_isRedireciona ,
                           out string aP1_LinkWL )
      {
         this.AV8isRedireciona = false ;
         this.AV9LinkWL = "" ;
         initialize();
         ExecutePrivate();
         aP0_isRedireciona=this.AV8isRedireciona;
         aP1_LinkWL=this.AV9LinkWL;
      }

      /// <summary>
      /// Returns the link as the result and passes the redirect flag out. The link's out value goes
      /// to a field and is then read back from AV9LinkWL.
      /// </summary>
      public string executeUdp( out bool aP0_isRedireciona )
      {
         execute(out aP0_isRedireciona, out aP1_LinkWL);
         return AV9LinkWL ;
      }

      /// <summary>
      /// Sets the same defaults as execute, then copies the outputs back once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( out bool aP0_isRedireciona ,
                                 out string aP1_LinkWL )
      {
         this.AV8isRedireciona = false ;
         this.AV9LinkWL = "" ;
         SubmitImpl();
         aP0_isRedireciona=this.AV8isRedireciona;
         aP1_LinkWL=this.AV9LinkWL;
      }

      protected override void ExecutePrivate( )
      {
         // Fills AV10VariaveisGlobais by reference. The user type and logged-in user code read
         // below come from it.
         new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
         AV8isRedireciona = false;
         // Lower-cased so it can be compared with the domain, which S123 also lower-cases and
         // trims.
         AV13Host = StringUtil.Lower( AV11HttpRequest.ServerHost);
         // Only users of type "N" are checked. For any other type the procedure ends with no
         // redirect.
         if ( StringUtil.StrCmp(AV10VariaveisGlobais.gxTpr_Usrtipo, "N") == 0 )
         {
            AV15UsrCodigo = AV10VariaveisGlobais.gxTpr_Usuariologado;
            /* Using cursor P00ME2 */
            pr_default.execute(0, new Object[] {AV15UsrCodigo});
            // Walks the companies returned for the user, and S111 looks for a white label for each
            // one. The loop stops at the first company that has one, so later companies are not
            // considered.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A491UsrCodigo = P00ME2_A491UsrCodigo[0];
               A1EmpCodigo = P00ME2_A1EmpCodigo[0];
               AV26EmpCodigo = A1EmpCodigo;
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               if ( AV17isAchouWhiteLabel )
               {
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // If no company had a white label, AV17isAchouWhiteLabel ends false and no link is
            // built.
            if ( AV17isAchouWhiteLabel )
            {
               // A redirect happens only when the current host differs from the white-label
               // domain. A request already on that domain gets no link.
               if ( StringUtil.StrCmp(AV13Host, AV18WLbAppDominio) != 0 )
               {
                  AV8isRedireciona = true;
                  // Protocol 1 selects https; any other value selects http.
                  if ( AV19WLbProtocolo == 1 )
                  {
                     AV9LinkWL = "https://";
                  }
                  else
                  {
                     AV9LinkWL = "http://";
                  }
                  AV9LinkWL += AV18WLbAppDominio;
                  // A port of 0 is left out of the link. Any other port is formatted to at most
                  // five digits and trimmed, so 8443 becomes ":8443".
                  if ( ! (0==AV21WLbPorta) )
                  {
                     AV9LinkWL = AV9LinkWL + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV21WLbPorta), 5, 0));
                  }
                  // A blank or whitespace-only path is skipped. Otherwise it is trimmed and added
                  // as one more segment.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20WLbDireccion)) )
                  {
                     AV9LinkWL += "/" + StringUtil.Trim( AV20WLbDireccion);
                  }
                  AV9LinkWL = AV9LinkWL + "/" + formatLink("pelnora107.aspx") ;
               }
            }
            // The web session is destroyed only when a redirect is returned.
            if ( AV8isRedireciona )
            {
               AV27WebSession.Destroy();
            }
         }
         cleanup();
      }

      /// <summary>
      /// Resets the found flag for the company in AV26EmpCodigo, then walks that company's
      /// white-label codes. It calls S123 for each code and stops once one yields a detail row.
      /// Because the flag is reset on every call, after the company loop it reflects only the last
      /// company checked.
      /// </summary>
      protected void S111( )
      {
         /* 'GETWLBCODIGO' Routine */
         returnInSub = false;
         AV17isAchouWhiteLabel = false;
         /* Using cursor P00ME3 */
         pr_default.execute(1, new Object[] {AV26EmpCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1590WLbEmpCodigo = P00ME3_A1590WLbEmpCodigo[0];
            A1409WLbCodigo = P00ME3_A1409WLbCodigo[0];
            AV30WLbCodigo = A1409WLbCodigo;
            S123 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               returnInSub = true;
               return;
            }
            if ( AV17isAchouWhiteLabel )
            {
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Reads only the first detail row for AV30WLbCodigo and copies its domain, protocol, path
      /// and port into the fields the link builder uses. Reading any row sets the found flag.
      /// </summary>
      protected void S123( )
      {
         /* 'GETDETAILS' Routine */
         returnInSub = false;
         /* Using cursor P00ME4 */
         pr_default.execute(2, new Object[] {AV30WLbCodigo});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1411WLbStatus = P00ME4_A1411WLbStatus[0];
            A1409WLbCodigo = P00ME4_A1409WLbCodigo[0];
            A1412WLbAppDominio = P00ME4_A1412WLbAppDominio[0];
            A1440WLbProtocolo = P00ME4_A1440WLbProtocolo[0];
            n1440WLbProtocolo = P00ME4_n1440WLbProtocolo[0];
            A1441WLbDireccion = P00ME4_A1441WLbDireccion[0];
            n1441WLbDireccion = P00ME4_n1441WLbDireccion[0];
            A1442WLbPorta = P00ME4_A1442WLbPorta[0];
            n1442WLbPorta = P00ME4_n1442WLbPorta[0];
            AV17isAchouWhiteLabel = true;
            AV18WLbAppDominio = A1412WLbAppDominio;
            AV19WLbProtocolo = A1440WLbProtocolo;
            AV20WLbDireccion = A1441WLbDireccion;
            AV21WLbPorta = A1442WLbPorta;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(2);
         // Runs whether or not a row was read. When none was found, it normalizes whatever domain
         // an earlier call left, and the unset found flag keeps that value from being used.
         AV18WLbAppDominio = StringUtil.Trim( StringUtil.Lower( AV18WLbAppDominio));
      }

      /// <summary>
      /// Closes cursors without a commit, since nothing is written. Connections are closed only for
      /// a stand-alone run.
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
      /// Creates the request wrapper and the session handle from the context, plus the fetch
      /// buffers. The provider lists the buffers in cursor order: 0 for user companies, 1 for
      /// white-label codes and 2 for white-label details, matching the indexes used in
      /// ExecutePrivate, S111 and S123.
      /// </summary>
      public override void initialize( )
      {
         AV9LinkWL = "";
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV13Host = "";
         AV11HttpRequest = new GxHttpRequest( context);
         P00ME2_A491UsrCodigo = new long[1] ;
         P00ME2_A1EmpCodigo = new long[1] ;
         AV18WLbAppDominio = "";
         AV20WLbDireccion = "";
         AV27WebSession = context.GetSession();
         P00ME3_A1590WLbEmpCodigo = new long[1] ;
         P00ME3_A1409WLbCodigo = new long[1] ;
         P00ME4_A1411WLbStatus = new string[] {""} ;
         P00ME4_A1409WLbCodigo = new long[1] ;
         P00ME4_A1412WLbAppDominio = new string[] {""} ;
         P00ME4_A1440WLbProtocolo = new short[1] ;
         P00ME4_n1440WLbProtocolo = new bool[] {false} ;
         P00ME4_A1441WLbDireccion = new string[] {""} ;
         P00ME4_n1441WLbDireccion = new bool[] {false} ;
         P00ME4_A1442WLbPorta = new int[1] ;
         P00ME4_n1442WLbPorta = new bool[] {false} ;
         A1411WLbStatus = "";
         A1412WLbAppDominio = "";
         A1441WLbDireccion = "";
         pr_default = new DataStoreProvider(context, new pnuc214__default(),
            new Object[][] {
                new Object[] {
               P00ME2_A491UsrCodigo, P00ME2_A1EmpCodigo
               }
               , new Object[] {
               P00ME3_A1590WLbEmpCodigo, P00ME3_A1409WLbCodigo
               }
               , new Object[] {
               P00ME4_A1411WLbStatus, P00ME4_A1409WLbCodigo, P00ME4_A1412WLbAppDominio, P00ME4_A1440WLbProtocolo, P00ME4_n1440WLbProtocolo, P00ME4_A1441WLbDireccion, P00ME4_n1441WLbDireccion, P00ME4_A1442WLbPorta, P00ME4_n1442WLbPorta
               }
            }
         );
      }

      private short AV19WLbProtocolo ;
      private short A1440WLbProtocolo ;
      private int AV21WLbPorta ;
      private int A1442WLbPorta ;
      private long AV15UsrCodigo ;
      private long A491UsrCodigo ;
      private long A1EmpCodigo ;
      private long AV26EmpCodigo ;
      private long A1590WLbEmpCodigo ;
      private long A1409WLbCodigo ;
      private long AV30WLbCodigo ;
      private string A1411WLbStatus ;
      private string A1412WLbAppDominio ;
      private string A1441WLbDireccion ;
      private bool AV8isRedireciona ;
      private bool returnInSub ;
      private bool AV17isAchouWhiteLabel ;
      private bool n1440WLbProtocolo ;
      private bool n1441WLbDireccion ;
      private bool n1442WLbPorta ;
      private string AV9LinkWL ;
      private string AV13Host ;
      private string AV18WLbAppDominio ;
      private string AV20WLbDireccion ;
      private bool aP0_isRedireciona ;
      private string aP1_LinkWL ;
      private IDataStoreProvider pr_default ;
      private long[] P00ME2_A491UsrCodigo ;
      private long[] P00ME2_A1EmpCodigo ;
      private long[] P00ME3_A1590WLbEmpCodigo ;
      private long[] P00ME3_A1409WLbCodigo ;
      private string[] P00ME4_A1411WLbStatus ;
      private long[] P00ME4_A1409WLbCodigo ;
      private string[] P00ME4_A1412WLbAppDominio ;
      private short[] P00ME4_A1440WLbProtocolo ;
      private bool[] P00ME4_n1440WLbProtocolo ;
      private string[] P00ME4_A1441WLbDireccion ;
      private bool[] P00ME4_n1441WLbDireccion ;
      private int[] P00ME4_A1442WLbPorta ;
      private bool[] P00ME4_n1442WLbPorta ;
      private GxHttpRequest AV11HttpRequest ;
      private IGxSession AV27WebSession ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Neither constructor fetches a data store; the work here only builds objects in memory.
   /// </summary>
   public class pblk002 : GXProcedure
   {
      public pblk002( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pblk002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Creates a result object, but ExecutePrivate replaces it with a fresh one, so the caller
      /// receives the object built there.
      /// </summary>
      public void execute( string aP0_TextoAgrupado ,
                           out SdtSDTBlkEmailValidacao aP1_SDTBlkEmailValidacao )
      {
         this.AV12TextoAgrupado = aP0_TextoAgrupado;
         this.AV8SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context) ;
         initialize();
         ExecutePrivate();
         aP1_SDTBlkEmailValidacao=this.AV8SDTBlkEmailValidacao;
      }

      public SdtSDTBlkEmailValidacao executeUdp( string aP0_TextoAgrupado )
      {
         execute(aP0_TextoAgrupado, out aP1_SDTBlkEmailValidacao);
         return AV8SDTBlkEmailValidacao ;
      }

      public void executeSubmit( string aP0_TextoAgrupado ,
                                 out SdtSDTBlkEmailValidacao aP1_SDTBlkEmailValidacao )
      {
         this.AV12TextoAgrupado = aP0_TextoAgrupado;
         this.AV8SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context) ;
         SubmitImpl();
         aP1_SDTBlkEmailValidacao=this.AV8SDTBlkEmailValidacao;
      }

      protected override void ExecutePrivate( )
      {
         // pnuc232 turns AV12TextoAgrupado into a string collection. Every entry becomes one
         // e-mail item, with no filtering or deduplication here.
         new pnuc232(context ).execute(  AV12TextoAgrupado, out  AV9TextoCollection) ;
         AV8SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         AV13GXV1 = 1;
         // Collection indexes are 1-based and run from 1 to Count, so three strings produce three
         // items and an empty collection yields an empty Emails list.
         while ( AV13GXV1 <= AV9TextoCollection.Count )
         {
            AV11Email = AV9TextoCollection.GetString(AV13GXV1);
            // A new item is made on each pass so every entry added is a separate object. Reusing
            // one object would add the same instance repeatedly.
            AV10SDTBlkEmailValidacao_Item = new SdtSDTBlkEmailValidacao_Item(context);
            AV10SDTBlkEmailValidacao_Item.gxTpr_Email = AV11Email;
            AV8SDTBlkEmailValidacao.gxTpr_Emails.Add(AV10SDTBlkEmailValidacao_Item, 0);
            AV13GXV1 = (int)(AV13GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, and closes connections only for a stand-alone run.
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
         AV8SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
         AV9TextoCollection = new GxSimpleCollection<string>();
         AV11Email = "";
         AV10SDTBlkEmailValidacao_Item = new SdtSDTBlkEmailValidacao_Item(context);
      }

      private int AV13GXV1 ;
      private string AV12TextoAgrupado ;
      private string AV11Email ;
      private GxSimpleCollection<string> AV9TextoCollection ;
      private SdtSDTBlkEmailValidacao aP1_SDTBlkEmailValidacao ;
      private SdtSDTBlkEmailValidacao AV8SDTBlkEmailValidacao ;
      private SdtSDTBlkEmailValidacao_Item AV10SDTBlkEmailValidacao_Item ;
   }

}
