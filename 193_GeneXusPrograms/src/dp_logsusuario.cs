/*
 * Reads one page of user action log entries from the Logs data store and returns them as a
 * collection of log items. execute and executeSubmit copy the filters into fields and create an
 * empty result collection, and initialize builds single-row buffers bound to a DataStoreProvider
 * backed by dp_logsusuario__logs. ExecutePrivate works out the offset and limit and hands the
 * filters to that helper, whose SELECT adds a condition only for each filter given a non-empty
 * value. Each fetched row is then copied from the buffers into a new item. Filters left at 0,
 * DateTime.MinValue or blank are skipped, not matched.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public class dp_logsusuario : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates a fresh context, loads its data stores and sets IsMain so cleanup
      /// closes the connections at the end.
      /// </summary>
      public dp_logsusuario( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another program: shares the caller's context, and IsMain false keeps cleanup
      /// from closing the caller's connections.
      /// </summary>
      public dp_logsusuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Page size and a page number starting at 1 come first, then filters on user code, start and
      /// end of the date-time range, description and company. A value of 0, DateTime.MinValue or a
      /// blank string turns that filter off. The out collection is created here, so a query with no
      /// matching rows yields an empty collection, not null.
      /// </summary>
      public void execute( long aP0_QtdRegistrosPorPagina ,
                           long aP1_NumeroDaPagina ,
                           long aP2_pLgUsrCodigo ,
                           DateTime aP3_pIniLgUsrDataHora ,
                           DateTime aP4_pFimLgUsrDataHora ,
                           string aP5_pLgUsrDescricao ,
                           long aP6_pLgUsrEmpresa ,
                           out GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> aP7_Gxm2rootcol )
      {
         this.AV9QtdRegistrosPorPagina = aP0_QtdRegistrosPorPagina;
         this.AV10NumeroDaPagina = aP1_NumeroDaPagina;
         this.AV5pLgUsrCodigo = aP2_pLgUsrCodigo;
         this.AV6pIniLgUsrDataHora = aP3_pIniLgUsrDataHora;
         this.AV7pFimLgUsrDataHora = aP4_pFimLgUsrDataHora;
         this.AV8pLgUsrDescricao = aP5_pLgUsrDescricao;
         this.AV11pLgUsrEmpresa = aP6_pLgUsrEmpresa;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem>( context, "SDTLogUsuarioItem", "") ;
         initialize();
         ExecutePrivate();
         aP7_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Returns the collection directly; the aP7 field exists only to receive the out argument of
      /// execute.
      /// </summary>
      public GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> executeUdp( long aP0_QtdRegistrosPorPagina ,
                                                                              long aP1_NumeroDaPagina ,
                                                                              long aP2_pLgUsrCodigo ,
                                                                              DateTime aP3_pIniLgUsrDataHora ,
                                                                              DateTime aP4_pFimLgUsrDataHora ,
                                                                              string aP5_pLgUsrDescricao ,
                                                                              long aP6_pLgUsrEmpresa )
      {
         this.execute(aP0_QtdRegistrosPorPagina, aP1_NumeroDaPagina, aP2_pLgUsrCodigo, aP3_pIniLgUsrDataHora, aP4_pFimLgUsrDataHora, aP5_pLgUsrDescricao, aP6_pLgUsrEmpresa, out aP7_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Same setup as execute, but control passes to SubmitImpl; the out argument receives
      /// whatever Gxm2rootcol holds once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_QtdRegistrosPorPagina ,
                                 long aP1_NumeroDaPagina ,
                                 long aP2_pLgUsrCodigo ,
                                 DateTime aP3_pIniLgUsrDataHora ,
                                 DateTime aP4_pFimLgUsrDataHora ,
                                 string aP5_pLgUsrDescricao ,
                                 long aP6_pLgUsrEmpresa ,
                                 out GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> aP7_Gxm2rootcol )
      {
         this.AV9QtdRegistrosPorPagina = aP0_QtdRegistrosPorPagina;
         this.AV10NumeroDaPagina = aP1_NumeroDaPagina;
         this.AV5pLgUsrCodigo = aP2_pLgUsrCodigo;
         this.AV6pIniLgUsrDataHora = aP3_pIniLgUsrDataHora;
         this.AV7pFimLgUsrDataHora = aP4_pFimLgUsrDataHora;
         this.AV8pLgUsrDescricao = aP5_pLgUsrDescricao;
         this.AV11pLgUsrEmpresa = aP6_pLgUsrEmpresa;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem>( context, "SDTLogUsuarioItem", "") ;
         SubmitImpl();
         aP7_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P002Z2 */
         GXPagingFrom2 = (int)(((AV10NumeroDaPagina-1))*(AV9QtdRegistrosPorPagina));
         // The offset is (page - 1) * page size and the limit is the page size: page 3 with 20
         // rows per page skips 40 rows and returns up to 20. A page size of 0 reaches the SQL as a
         // limit of 0, which its CASE turns into an effectively unlimited one.
         GXPagingTo2 = (int)(AV9QtdRegistrosPorPagina);
         // The nine values line up, in order, with the casts in getDynamicStatement's case 0,
         // which passes them to conditional_P002Z2, so the SQL text is built from the current
         // filters on each run.
         pr_logs.dynParam(0, new Object[]{ new Object[]{
                                              AV5pLgUsrCodigo ,
                                              AV6pIniLgUsrDataHora ,
                                              AV7pFimLgUsrDataHora ,
                                              AV8pLgUsrDescricao ,
                                              AV11pLgUsrEmpresa ,
                                              A2437LgUsrCodigo ,
                                              A2436LgUsrDataHora ,
                                              A2438LgUsrDescricao ,
                                              A2440LgUsrEmpresa },new int[] {
                                              4, 8, 8, 4, 4, 8, 4, 10
                                              }
         });
         /* Using cursor P002Z2 */
         pr_logs.execute(0, new Object[] {AV5pLgUsrCodigo, AV6pIniLgUsrDataHora, AV7pFimLgUsrDataHora, AV8pLgUsrDescricao, AV11pLgUsrEmpresa, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
         // The execute call binds eight values in the ParDef order of cursorDefinitions, with
         // GXPagingTo2 twice because the LIMIT CASE refers to it twice. Status 101 marks the end
         // of the result set, so with no matching rows the loop body never runs.
         while ( (pr_logs.getStatus(0) != 101) )
         {
            // getResults writes each row into slot 0 of the one-element buffers, so the values are
            // copied out here before readNext overwrites them.
            A2440LgUsrEmpresa = P002Z2_A2440LgUsrEmpresa[0];
            n2440LgUsrEmpresa = P002Z2_n2440LgUsrEmpresa[0];
            A2438LgUsrDescricao = P002Z2_A2438LgUsrDescricao[0];
            A2436LgUsrDataHora = P002Z2_A2436LgUsrDataHora[0];
            A2437LgUsrCodigo = P002Z2_A2437LgUsrCodigo[0];
            A2435LgUsrSeq = P002Z2_A2435LgUsrSeq[0];
            A2443LgUsrEmail = P002Z2_A2443LgUsrEmail[0];
            A2441LgUsrNomSucursal = P002Z2_A2441LgUsrNomSucursal[0];
            n2441LgUsrNomSucursal = P002Z2_n2441LgUsrNomSucursal[0];
            A2439LgUsrObjeto = P002Z2_A2439LgUsrObjeto[0];
            n2439LgUsrObjeto = P002Z2_n2439LgUsrObjeto[0];
            // A new item per row; the null flags read for company, branch name and object are not
            // copied into it.
            Gxm1sdtlogusuario = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
            Gxm2rootcol.Add(Gxm1sdtlogusuario, 0);
            Gxm1sdtlogusuario.gxTpr_Lgusrseq = A2435LgUsrSeq;
            Gxm1sdtlogusuario.gxTpr_Lgusremail = A2443LgUsrEmail;
            Gxm1sdtlogusuario.gxTpr_Lgusrnomsucursal = A2441LgUsrNomSucursal;
            Gxm1sdtlogusuario.gxTpr_Usrcodigo = A2437LgUsrCodigo;
            Gxm1sdtlogusuario.gxTpr_Usrlogdatahora = A2436LgUsrDataHora;
            Gxm1sdtlogusuario.gxTpr_Usrlogdescricao = A2438LgUsrDescricao;
            Gxm1sdtlogusuario.gxTpr_Usrlogobjeto = A2439LgUsrObjeto;
            Gxm1sdtlogusuario.gxTpr_Usrlogempcodigo = A2440LgUsrEmpresa;
            pr_logs.readNext(0);
         }
         pr_logs.close(0);
         cleanup();
      }

      /// <summary>
      /// Reached from the end of ExecutePrivate: closes the cursors, closes connections only when
      /// the instance owns its context, then calls ExitApp.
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
      /// Must run before ExecutePrivate: it creates the one-slot arrays that receive each row and
      /// registers them with the provider for cursor 0.
      /// </summary>
      public override void initialize( )
      {
         A2436LgUsrDataHora = (DateTime)(DateTime.MinValue);
         A2438LgUsrDescricao = "";
         P002Z2_A2440LgUsrEmpresa = new long[1] ;
         P002Z2_n2440LgUsrEmpresa = new bool[] {false} ;
         P002Z2_A2438LgUsrDescricao = new string[] {""} ;
         P002Z2_A2436LgUsrDataHora = new DateTime[] {DateTime.MinValue} ;
         P002Z2_A2437LgUsrCodigo = new long[1] ;
         P002Z2_A2435LgUsrSeq = new long[1] ;
         P002Z2_A2443LgUsrEmail = new string[] {""} ;
         P002Z2_A2441LgUsrNomSucursal = new string[] {""} ;
         P002Z2_n2441LgUsrNomSucursal = new bool[] {false} ;
         P002Z2_A2439LgUsrObjeto = new string[] {""} ;
         P002Z2_n2439LgUsrObjeto = new bool[] {false} ;
         A2443LgUsrEmail = "";
         A2441LgUsrNomSucursal = "";
         A2439LgUsrObjeto = "";
         Gxm1sdtlogusuario = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
         // The array order is the buf index used by getResults, e.g. buf[1] is the company null
         // flag and buf[8] the branch name flag; changing the order on one side only sends columns
         // into the wrong variables.
         pr_logs = new DataStoreProvider(context, new dp_logsusuario__logs(),
            new Object[][] {
                new Object[] {
               P002Z2_A2440LgUsrEmpresa, P002Z2_n2440LgUsrEmpresa, P002Z2_A2438LgUsrDescricao, P002Z2_A2436LgUsrDataHora, P002Z2_A2437LgUsrCodigo, P002Z2_A2435LgUsrSeq, P002Z2_A2443LgUsrEmail, P002Z2_A2441LgUsrNomSucursal, P002Z2_n2441LgUsrNomSucursal, P002Z2_A2439LgUsrObjeto,
               P002Z2_n2439LgUsrObjeto
               }
            }
         );
      }

      /// <summary>
      /// OFFSET and LIMIT values bound to the paged query.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private long AV9QtdRegistrosPorPagina ;
      private long AV10NumeroDaPagina ;
      private long AV5pLgUsrCodigo ;
      private long AV11pLgUsrEmpresa ;
      private long A2437LgUsrCodigo ;
      private long A2440LgUsrEmpresa ;
      private long A2435LgUsrSeq ;
      private DateTime AV6pIniLgUsrDataHora ;
      private DateTime AV7pFimLgUsrDataHora ;
      private DateTime A2436LgUsrDataHora ;
      /// <summary>
      /// Each n-prefixed flag is true when the matching column came back NULL.
      /// </summary>
      private bool n2440LgUsrEmpresa ;
      private bool n2441LgUsrNomSucursal ;
      private bool n2439LgUsrObjeto ;
      private string AV8pLgUsrDescricao ;
      private string A2438LgUsrDescricao ;
      private string A2443LgUsrEmail ;
      private string A2441LgUsrNomSucursal ;
      private string A2439LgUsrObjeto ;
      private IDataStoreProvider pr_logs ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// One-element buffers that getResults fills with the current row.
      /// </summary>
      private long[] P002Z2_A2440LgUsrEmpresa ;
      private bool[] P002Z2_n2440LgUsrEmpresa ;
      private string[] P002Z2_A2438LgUsrDescricao ;
      private DateTime[] P002Z2_A2436LgUsrDataHora ;
      private long[] P002Z2_A2437LgUsrCodigo ;
      private long[] P002Z2_A2435LgUsrSeq ;
      private string[] P002Z2_A2443LgUsrEmail ;
      private string[] P002Z2_A2441LgUsrNomSucursal ;
      private bool[] P002Z2_n2441LgUsrNomSucursal ;
      private string[] P002Z2_A2439LgUsrObjeto ;
      private bool[] P002Z2_n2439LgUsrObjeto ;
      private GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> aP7_Gxm2rootcol ;
      private GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> Gxm2rootcol ;
      private SdtSDTLogUsuario_SDTLogUsuarioItem Gxm1sdtlogusuario ;
   }

   /// <summary>
   /// Helper behind pr_logs: defines cursor 0, builds its SQL on demand from the filters and maps
   /// result columns into the procedure's buffers.
   /// </summary>
   public class dp_logsusuario__logs : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definition is built once and shared by every instance of this
      /// helper.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Builds the SELECT on tlog003 and returns it together with an array of eight flags whose
      /// positions match the ParDef order. Each skipped filter sets its flag to 1, so a call with
      /// only a company code gives 1,1,1,1,0,0,0,0. The A-prefixed arguments are accepted but not
      /// used in the SQL.
      /// </summary>
      protected Object[] conditional_P002Z2(IGxContext context, long AV5pLgUsrCodigo ,
                                               DateTime AV6pIniLgUsrDataHora ,
                                               DateTime AV7pFimLgUsrDataHora ,
                                               string AV8pLgUsrDescricao ,
                                               long AV11pLgUsrEmpresa ,
                                               long A2437LgUsrCodigo ,
                                               DateTime A2436LgUsrDataHora ,
                                               string A2438LgUsrDescricao ,
                                               long A2440LgUsrEmpresa )
      {
         StringBuilder sWhereString = new StringBuilder();
         String SelectString;
         short[] GXv_int1 = new short[8];
         Object[] GXv_Object2 = new Object[2];
         String sSelectList = " lgusrempresa, lgusrdescricao, lgusrdatahora, lgusrcodigo, lgusrseq, lgusremail, lgusrnomsucursal, lgusrobjeto";
         String sFromString = " FROM tlog003";
         String sOrderString = "";
         // A user code of 0 means no user filter.
         if ( ! (0==AV5pLgUsrCodigo) )
         {
            AddWhere(sWhereString, "(lgusrcodigo = :AV5pLgUsrCodigo)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         // Leaving a bound at DateTime.MinValue leaves that side of the range open; giving only
         // the start returns entries at or after it.
         if ( ! (DateTime.MinValue==AV6pIniLgUsrDataHora) )
         {
            AddWhere(sWhereString, "(lgusrdatahora >= :AV6pIniLgUsrDataHora)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( ! (DateTime.MinValue==AV7pFimLgUsrDataHora) )
         {
            AddWhere(sWhereString, "(lgusrdatahora <= :AV7pFimLgUsrDataHora)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // RTrim makes an all-space description count as empty. A given description must match the
         // whole stored text without regard to case, because LOWER is applied on both sides; it is
         // not a substring search.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8pLgUsrDescricao)) )
         {
            AddWhere(sWhereString, "(LOWER(lgusrdescricao) = ( LOWER(:AV8pLgUsrDescricao)))");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (0==AV11pLgUsrEmpresa) )
         {
            AddWhere(sWhereString, "(lgusrempresa = :AV11pLgUsrEmpresa)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // Newest entries first, with lgusrseq ordering entries that share the same timestamp.
         sOrderString = sOrderString + " ORDER BY lgusrdatahora DESC, lgusrseq";
         // With page size 20 and page 2 this becomes OFFSET 20 LIMIT 20. When the page size is 0
         // or less, the CASE turns the limit into 1e9, so every row after the offset is returned.
         SelectString = "SELECT " + sSelectList + sFromString + sWhereString + sOrderString + " OFFSET :GXPagingFrom2 LIMIT CASE WHEN :GXPagingTo2 > 0 THEN :GXPagingTo2 ELSE 1e9 END";
         GXv_Object2[0] = SelectString;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// For cursor 0, unpacks the nine dynParam values in order into conditional_P002Z2; any other
      /// cursor goes to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P002Z2(context, (long)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (string)dynConstraints[3] , (long)dynConstraints[4] , (long)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (long)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Makes sure the definitions exist, then wraps cursor 0 in a ForEachCursor so rows are read
      /// one at a time.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002Z2;
            prmP002Z2 = new Object[] {
            new ParDef("AV5pLgUsrCodigo",GXType.Int64,10,0) ,
            new ParDef("AV6pIniLgUsrDataHora",GXType.DateTime,10,8) ,
            new ParDef("AV7pFimLgUsrDataHora",GXType.DateTime,10,8) ,
            new ParDef("AV8pLgUsrDescricao",GXType.VarChar,255,0) ,
            new ParDef("AV11pLgUsrEmpresa",GXType.Int64,10,0) ,
            new ParDef("GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("GXPagingTo2",GXType.Int32,9,0)
            };
            // Unlike the fixed SQL text in pelnora193__default, this definition holds no query of
            // its own; the query used is the one built by conditional_P002Z2.
            def= new CursorDef[] {
                new CursorDef("P002Z2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Columns 1 to 8 follow the SELECT list order, and wasNull is checked right after reading
      /// company (1), branch name (7) and object (8), giving buf indexes 0 to 10.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  return;
         }
      }

      /// <summary>
      /// Names the data store this helper's cursors run against.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LOGS";
      }

   }

}
