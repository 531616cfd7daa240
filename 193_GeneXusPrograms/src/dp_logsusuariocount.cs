/*
 * Runs a filtered query against the log table of the "Logs" data store and returns one collection
 * item per matching row, carrying only that row's sequence number. The caller's filters go through
 * execute into fields, and ExecutePrivate hands them to the cursor. The helper class then builds
 * the SELECT text, adding a WHERE condition only for each filter that is set. Rows come back
 * through one-element buffers that initialize registers with the provider and getResults fills.
 * They are read in sequence order, and each row adds one item to the result collection.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Web;

namespace GeneXus.Programs {
  public class dp_logsusuariocount : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, so IsMain is true and cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public dp_logsusuariocount()
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public dp_logsusuariocount( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the filters into the fields the query reads and starts a fresh empty collection, so
      /// items from an earlier call are not carried over. It then runs initialize and
      /// ExecutePrivate, which must come in that order because initialize creates pr_logs.
      /// </summary>
      public void execute( long aP0_pLgUsrCodigo ,
                           DateTime aP1_pIniLgUsrDataHora ,
                           DateTime aP2_pFimLgUsrDataHora ,
                           string aP3_pLgUsrDescricao ,
                           long aP4_pLgUsrEmpresa ,
                           out GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> aP5_Gxm2rootcol )
      {
         this.AV5pLgUsrCodigo = aP0_pLgUsrCodigo;
         this.AV6pIniLgUsrDataHora = aP1_pIniLgUsrDataHora;
         this.AV7pFimLgUsrDataHora = aP2_pFimLgUsrDataHora;
         this.AV8pLgUsrDescricao = aP3_pLgUsrDescricao;
         this.AV9pLgUsrEmpresa = aP4_pLgUsrEmpresa;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem>( context, "SDTLogUsuarioItem", "");
         initialize();
         ExecutePrivate();
         aP5_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// The out argument lands in the field aP5_Gxm2rootcol; the value returned is Gxm2rootcol as
      /// left by execute.
      /// </summary>
      public GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> executeUdp( long aP0_pLgUsrCodigo ,
                                                                              DateTime aP1_pIniLgUsrDataHora ,
                                                                              DateTime aP2_pFimLgUsrDataHora ,
                                                                              string aP3_pLgUsrDescricao ,
                                                                              long aP4_pLgUsrEmpresa )
      {
         execute(aP0_pLgUsrCodigo, aP1_pIniLgUsrDataHora, aP2_pFimLgUsrDataHora, aP3_pLgUsrDescricao, aP4_pLgUsrEmpresa, out aP5_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Prepares the same fields as execute but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself, and the out argument gets the collection object as
      /// it stands when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_pLgUsrCodigo ,
                                 DateTime aP1_pIniLgUsrDataHora ,
                                 DateTime aP2_pFimLgUsrDataHora ,
                                 string aP3_pLgUsrDescricao ,
                                 long aP4_pLgUsrEmpresa ,
                                 out GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> aP5_Gxm2rootcol )
      {
         this.AV5pLgUsrCodigo = aP0_pLgUsrCodigo;
         this.AV6pIniLgUsrDataHora = aP1_pIniLgUsrDataHora;
         this.AV7pFimLgUsrDataHora = aP2_pFimLgUsrDataHora;
         this.AV8pLgUsrDescricao = aP3_pLgUsrDescricao;
         this.AV9pLgUsrEmpresa = aP4_pLgUsrEmpresa;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem>( context, "SDTLogUsuarioItem", "");
         SubmitImpl();
         aP5_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// The nine values passed to dynParam are read by position in getDynamicStatement: the five
      /// filters first, then four row fields. Their order must stay in step with that cast list,
      /// and execute then supplies the five filter values in the same order as the ParDef list.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P00302 */
         pr_logs.dynParam(0, new Object[]{ new Object[]{
                                              AV5pLgUsrCodigo ,
                                              AV6pIniLgUsrDataHora ,
                                              AV7pFimLgUsrDataHora ,
                                              AV8pLgUsrDescricao ,
                                              AV9pLgUsrEmpresa ,
                                              A2437LgUsrCodigo ,
                                              A2436LgUsrDataHora ,
                                              A2438LgUsrDescricao ,
                                              A2440LgUsrEmpresa },new int[]{
                                              4, 8, 8, 4, 4, 8, 4, 10
                                              }});
         /* Execute */
         pr_logs.execute(0, new Object[] {AV5pLgUsrCodigo, AV6pIniLgUsrDataHora, AV7pFimLgUsrDataHora, AV8pLgUsrDescricao, AV9pLgUsrEmpresa});
         // Each pass adds exactly one item, so the collection's Count equals the number of
         // matching rows. With no match the loop body never runs and the collection stays empty.
         while ( (pr_logs.getStatus(0) != 101) )
         {
            // These single-element arrays hold the current row, written there by getResults when
            // the row is read.
            A2440LgUsrEmpresa = P00302_A2440LgUsrEmpresa[0];
            n2440LgUsrEmpresa = P00302_n2440LgUsrEmpresa[0];
            A2438LgUsrDescricao = P00302_A2438LgUsrDescricao[0];
            A2436LgUsrDataHora = P00302_A2436LgUsrDataHora[0];
            A2437LgUsrCodigo = P00302_A2437LgUsrCodigo[0];
            A2435LgUsrSeq = P00302_A2435LgUsrSeq[0];
            Gxm1sdtlogusuario = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
            Gxm2rootcol.Add(Gxm1sdtlogusuario, 0);
            // Only the sequence number is copied into the item; the other columns are read into
            // fields but not placed in the output.
            Gxm1sdtlogusuario.gxTpr_Lgusrseq = A2435LgUsrSeq;
            pr_logs.readNext(0);
         }
         // The cursor is closed before cleanup, and cleanup finishes with ExitApp.
         pr_logs.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are always closed, but connections only when this instance created the context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates the row buffers and registers them with the provider in the same order
      /// getResults writes buf[0] to buf[5]. The second buffer is the null flag for the company
      /// column.
      /// </summary>
      public override void initialize( )
      {
         A2436LgUsrDataHora = (DateTime)(DateTime.MinValue);
         A2438LgUsrDescricao = "";
         P00302_A2440LgUsrEmpresa = new long[1] ;
         P00302_n2440LgUsrEmpresa = new bool[] {false} ;
         P00302_A2438LgUsrDescricao = new string[] {""} ;
         P00302_A2436LgUsrDataHora = new DateTime[] {DateTime.MinValue} ;
         P00302_A2437LgUsrCodigo = new long[1] ;
         P00302_A2435LgUsrSeq = new long[1] ;
         Gxm1sdtlogusuario = new SdtSDTLogUsuario_SDTLogUsuarioItem(context);
         pr_logs = new DataStoreProvider(context, new dp_logsusuariocount__logs(),
            new Object[][] {
                new Object[] {
               P00302_A2440LgUsrEmpresa, P00302_n2440LgUsrEmpresa, P00302_A2438LgUsrDescricao, P00302_A2436LgUsrDataHora, P00302_A2437LgUsrCodigo, P00302_A2435LgUsrSeq
               }
            }
         );
      }

      private long AV5pLgUsrCodigo ;
      private long AV9pLgUsrEmpresa ;
      private long A2437LgUsrCodigo ;
      private long A2440LgUsrEmpresa ;
      private long A2435LgUsrSeq ;
      private DateTime AV6pIniLgUsrDataHora ;
      private DateTime AV7pFimLgUsrDataHora ;
      private DateTime A2436LgUsrDataHora ;
      private bool n2440LgUsrEmpresa ;
      private string AV8pLgUsrDescricao ;
      private string A2438LgUsrDescricao ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> Gxm2rootcol ;
      private IDataStoreProvider pr_logs ;
      private long[] P00302_A2440LgUsrEmpresa ;
      private bool[] P00302_n2440LgUsrEmpresa ;
      private string[] P00302_A2438LgUsrDescricao ;
      private DateTime[] P00302_A2436LgUsrDataHora ;
      private long[] P00302_A2437LgUsrCodigo ;
      private long[] P00302_A2435LgUsrSeq ;
      private SdtSDTLogUsuario_SDTLogUsuarioItem Gxm1sdtlogusuario ;
      private GXBaseCollection<SdtSDTLogUsuario_SDTLogUsuarioItem> aP5_Gxm2rootcol ;
   }

   /// <summary>
   /// Supplies the cursor definition, the row mapping and the statement text for the query above.
   /// </summary>
   public class dp_logsusuariocount__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so every instance shares one definition array, built on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00302;
            // Five parameters, in the same order as the values execute passes; the description is
            // bound as a VarChar of up to 255.
            prmP00302 = new Object[] {
            new ParDef("AV5pLgUsrCodigo",GXType.Int64,10,0) ,
            new ParDef("AV6pIniLgUsrDataHora",GXType.DateTime,10,8) ,
            new ParDef("AV7pFimLgUsrDataHora",GXType.DateTime,10,8) ,
            new ParDef("AV8pLgUsrDescricao",GXType.VarChar,255,0) ,
            new ParDef("AV9pLgUsrEmpresa",GXType.Int64,10,0)
            };
            // The statement depends on which filters are set, so its text is produced per
            // execution in conditional_P00302.
            def = new CursorDef[] {
                new CursorDef("P00302", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00302, 100,GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// Column numbers follow the SELECT list: 1 is the company, read together with its null flag,
      /// then 2 the description, 3 the date-time, 4 the code and 5 the sequence.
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
                  break;
         }
      }

      public override string getDataStoreName( )
      {
         return "LOGS";
      }

      /// <summary>
      /// Unpacks the dynParam values by position and casts them back to their types; any other
      /// cursor number falls through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00302(context, (long)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (string)dynConstraints[3] , (long)dynConstraints[4] , (long)dynConstraints[5] , (DateTime)dynConstraints[6] , (string)dynConstraints[7] , (long)dynConstraints[8] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Builds the SELECT text and a five-slot flag array, one slot per parameter, set to 1 where
      /// that filter is left out. For example, with code 7 and every other filter empty, only
      /// "(lgusrcodigo = :AV5pLgUsrCodigo)" is added and the flags are {0,1,1,1,1}.
      /// </summary>
      protected Object[] conditional_P00302(IGxContext context, long AV5pLgUsrCodigo, DateTime AV6pIniLgUsrDataHora, DateTime AV7pFimLgUsrDataHora, string AV8pLgUsrDescricao, long AV9pLgUsrEmpresa, long A2437LgUsrCodigo, DateTime A2436LgUsrDataHora, string A2438LgUsrDescricao, long A2440LgUsrEmpresa )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         short[] GXv_int2 = new short[5];
         Object[] GXv_Object3 = new Object[2];
         scmdbuf = "SELECT lgusrempresa, lgusrdescricao, lgusrdatahora, lgusrcodigo, lgusrseq FROM tlog003";
         // A code of 0 means no code filter.
         if ( ! (0==AV5pLgUsrCodigo) )
         {
            AddWhere(sWhereString, "(lgusrcodigo = :AV5pLgUsrCodigo)");
         }
         else
         {
            GXv_int2[0] = 1;
         }
         // An unset start bound of DateTime.MinValue drops the lower limit. Set together with the
         // end bound below, it gives an inclusive range; set alone, the range has no upper limit.
         if ( ! (DateTime.MinValue==AV6pIniLgUsrDataHora) )
         {
            AddWhere(sWhereString, "(lgusrdatahora >= :AV6pIniLgUsrDataHora)");
         }
         else
         {
            GXv_int2[1] = 1;
         }
         if ( ! (DateTime.MinValue==AV7pFimLgUsrDataHora) )
         {
            AddWhere(sWhereString, "(lgusrdatahora <= :AV7pFimLgUsrDataHora)");
         }
         else
         {
            GXv_int2[2] = 1;
         }
         // A blank or all-space description is treated as no filter. Otherwise both sides are
         // lowered, so the match ignores case but must be exact.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8pLgUsrDescricao)) )
         {
            AddWhere(sWhereString, "(LOWER(lgusrdescricao) = ( LOWER(:AV8pLgUsrDescricao)))");
         }
         else
         {
            GXv_int2[3] = 1;
         }
         // A company of 0 means no company filter.
         if ( ! (0==AV9pLgUsrEmpresa) )
         {
            AddWhere(sWhereString, "(lgusrempresa = :AV9pLgUsrEmpresa)");
         }
         else
         {
            GXv_int2[4] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Ordering is by sequence, then date-time, which sets the order of items in the result
         // collection.
         scmdbuf = scmdbuf + " ORDER BY lgusrseq, lgusrdatahora";
         GXv_Object3[0] = scmdbuf;
         // The pair returned is the final SQL text and the flag array built above.
         GXv_Object3[1] = GXv_int2;
         return GXv_Object3 ;
      }

   }

}
