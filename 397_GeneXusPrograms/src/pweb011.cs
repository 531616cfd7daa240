/*
 * Builds a nested summary of document counts for a company, year and month, grouped as year,
 * month, company RUC, branch and document type. The company code decides the set of RUCs to filter
 * on. A nonzero code gives that company's RUC and branch code, and the branch code is replaced by
 * pnuc389's result when that result is nonzero. A zero code gives every RUC if the user type
 * loaded by pnuc004 is "A", and otherwise the RUCs linked to the logged-in user. Each total row
 * read through cursor 3 is merged into the tree by a linear search at each level, creating missing
 * nodes; new branch nodes take their names from S111. Quantities are summed per type code, which
 * comes from the flags that pnuc010 returns.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Db;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   public class pweb011 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and data stores and sets IsMain, so cleanup also
      /// closes the connections it opened.
      /// </summary>
      public pweb011( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: runs on the caller's context, and IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pweb011( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the inputs, then must call initialize before ExecutePrivate, because initialize
      /// creates pr_default and the row buffers the cursors write into. ExecutePrivate builds a new
      /// result object, so the one created here is replaced before the out value is set.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_Year ,
                           short aP2_Month ,
                           out SdtSDTTotCFE aP3_SDTTotCFE )
      {
         this.AV12EmpCodigo = aP0_EmpCodigo;
         this.AV11Year = aP1_Year;
         this.AV8Month = aP2_Month;
         this.AV10SDTTotCFE = new SdtSDTTotCFE(context) ;
         initialize();
         ExecutePrivate();
         aP3_SDTTotCFE=this.AV10SDTTotCFE;
      }

      /// <summary>
      /// Passes the aP3_SDTTotCFE field as the out target and returns AV10SDTTotCFE, which holds
      /// the same object once execute returns.
      /// </summary>
      public SdtSDTTotCFE executeUdp( long aP0_EmpCodigo ,
                                      short aP1_Year ,
                                      short aP2_Month )
      {
         execute(aP0_EmpCodigo, aP1_Year, aP2_Month, out aP3_SDTTotCFE);
         return AV10SDTTotCFE ;
      }

      /// <summary>
      /// Sets the same inputs as execute but hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly; the out value is whatever AV10SDTTotCFE holds when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_Year ,
                                 short aP2_Month ,
                                 out SdtSDTTotCFE aP3_SDTTotCFE )
      {
         this.AV12EmpCodigo = aP0_EmpCodigo;
         this.AV11Year = aP1_Year;
         this.AV8Month = aP2_Month;
         this.AV10SDTTotCFE = new SdtSDTTotCFE(context) ;
         SubmitImpl();
         aP3_SDTTotCFE=this.AV10SDTTotCFE;
      }

      /// <summary>
      /// Works in two phases: first it fixes the RUC collection and branch code used as filters,
      /// then it folds every row of cursor 3 into AV10SDTTotCFE.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Both filters are reset here because a zero company code never assigns the branch code,
         // so it stays 0 on that path.
         AV29EmpRucCollection.Clear();
         AV18EmpCodDGISucursal = 0 ;
         if ( ! (0==AV12EmpCodigo) )
         {
            /* Using cursor P00F62 */
            pr_default.execute(0, new Object[] {AV12EmpCodigo});
            // Only the first matching company row is used. With no row, the RUC collection stays
            // empty and the branch code stays 0 until the pnuc389 check below.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00F62_A1EmpCodigo[0];
               A156EmpRuc = P00F62_A156EmpRuc[0];
               A157EmpCodDGISucursal = P00F62_A157EmpCodDGISucursal[0];
               n157EmpCodDGISucursal = P00F62_n157EmpCodDGISucursal[0];
               AV29EmpRucCollection.Add(A156EmpRuc, 0);
               AV18EmpCodDGISucursal = A157EmpCodDGISucursal;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // Today's date, with the time part cleared, comes from pnuc140 and is then passed with
            // the company code to pnuc389. Example: stored branch 3 and pnuc389 returns 7, so the
            // filter uses 7; if it returns 0, 3 is kept.
            GXt_dtime1 = DateTimeUtil.ResetTime( AV35DataHoje ) ;
            new pnuc140(context ).execute(  out  GXt_dtime1) ;
            AV35DataHoje = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
            GXt_int2 = AV34DGISucursal ;
            new pnuc389(context ).execute(  AV12EmpCodigo,  AV35DataHoje, out  GXt_int2) ;
            AV34DGISucursal = GXt_int2 ;
            if ( ! (0==AV34DGISucursal) )
            {
               AV18EmpCodDGISucursal = AV34DGISucursal ;
            }
         }
         else
         {
            // Loads the global variables with argument 2; the user type and logged-in user code
            // read below come from this object.
            new pnuc004(context ).execute(  2, ref  AV28VariaveisGlobais) ;
            // Type "A" collects every RUC that cursor 1 returns; any other type collects only the
            // RUCs that cursor 2 finds for the logged-in user code.
            if ( StringUtil.StrCmp(AV28VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
            {
               /* Using cursor P00F63 */
               pr_default.execute(1);
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A156EmpRuc = P00F63_A156EmpRuc[0];
                  AV29EmpRucCollection.Add(A156EmpRuc, 0);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            else
            {
               /* Using cursor P00F64 */
               pr_default.execute(2, new Object[] {AV28VariaveisGlobais.gxTpr_Usuariologado});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1EmpCodigo = P00F64_A1EmpCodigo[0];
                  A491UsrCodigo = P00F64_A491UsrCodigo[0];
                  A156EmpRuc = P00F64_A156EmpRuc[0];
                  A156EmpRuc = P00F64_A156EmpRuc[0];
                  AV29EmpRucCollection.Add(A156EmpRuc, 0);
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
         }
         // The tree starts empty on every run, so repeated calls never add to totals from an
         // earlier run.
         AV10SDTTotCFE = new SdtSDTTotCFE(context);
         // The RUC collection, year, month and branch code are handed to the dynamic cursor before
         // it is opened, so its conditions can be built from them.
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              A1044TotCFEEmpRUC ,
                                              AV29EmpRucCollection ,
                                              AV11Year ,
                                              AV8Month ,
                                              AV18EmpCodDGISucursal ,
                                              A1042TotCFEAno ,
                                              A1043TotCFEMes ,
                                              A1045TotCFEEmpCodDGISucursal } ,
                                              new int[]{
                                              2, 2, 2, 2, 2, 2
                                              }
         });
         /* Using cursor P00F65 */
         pr_default.execute(3, new Object[] {AV11Year, AV8Month, AV18EmpCodDGISucursal});
         // Each row goes down the tree one level at a time. AV19isFound is reset before each
         // search, and the level's reference variable ends up pointing at either the matching node
         // or a newly added one, so the next search runs inside it.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1045TotCFEEmpCodDGISucursal = P00F65_A1045TotCFEEmpCodDGISucursal[0];
            A1044TotCFEEmpRUC = P00F65_A1044TotCFEEmpRUC[0];
            A1043TotCFEMes = P00F65_A1043TotCFEMes[0];
            A1042TotCFEAno = P00F65_A1042TotCFEAno[0];
            A1047TotCFECantidad = P00F65_A1047TotCFECantidad[0];
            A1046TotCFETipo = P00F65_A1046TotCFETipo[0];
            AV19isFound = false;
            AV40GXV1 = 1;
            // Loop indexes start at 1 because Item is read with 1-based positions up to Count.
            while ( AV40GXV1 <= AV10SDTTotCFE.gxTpr_Anos.Count )
            {
               AV13SDTTotCFE_Ano = ((SdtSDTTotCFE_AnosItem)AV10SDTTotCFE.gxTpr_Anos.Item(AV40GXV1));
               if ( AV13SDTTotCFE_Ano.gxTpr_Ano == A1042TotCFEAno )
               {
                  AV19isFound = true;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               AV40GXV1 = (int)(AV40GXV1+1);
            }
            // No year node matched, so one is created and added. Later rows for the same year find
            // it through the search above.
            if ( ! AV19isFound )
            {
               AV13SDTTotCFE_Ano = new SdtSDTTotCFE_AnosItem(context);
               AV13SDTTotCFE_Ano.gxTpr_Ano = A1042TotCFEAno;
               AV10SDTTotCFE.gxTpr_Anos.Add(AV13SDTTotCFE_Ano, 0);
            }
            AV19isFound = false;
            AV41GXV2 = 1;
            while ( AV41GXV2 <= AV13SDTTotCFE_Ano.gxTpr_Meses.Count )
            {
               AV14SDTTotCFE_Ano_Mes = ((SdtSDTTotCFE_AnosItem_MesesItem)AV13SDTTotCFE_Ano.gxTpr_Meses.Item(AV41GXV2));
               if ( AV14SDTTotCFE_Ano_Mes.gxTpr_Mes == A1043TotCFEMes )
               {
                  AV19isFound = true;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               AV41GXV2 = (int)(AV41GXV2+1);
            }
            if ( ! AV19isFound )
            {
               AV14SDTTotCFE_Ano_Mes = new SdtSDTTotCFE_AnosItem_MesesItem(context);
               AV14SDTTotCFE_Ano_Mes.gxTpr_Mes = A1043TotCFEMes;
               AV13SDTTotCFE_Ano.gxTpr_Meses.Add(AV14SDTTotCFE_Ano_Mes, 0);
            }
            AV19isFound = false;
            AV42GXV3 = 1;
            while ( AV42GXV3 <= AV14SDTTotCFE_Ano_Mes.gxTpr_Empresas.Count )
            {
               AV15SDTTotCFE_Ano_Mes_Empresa = ((SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem)AV14SDTTotCFE_Ano_Mes.gxTpr_Empresas.Item(AV42GXV3));
               // Companies are matched by an exact string comparison of the RUC.
               if ( StringUtil.StrCmp(AV15SDTTotCFE_Ano_Mes_Empresa.gxTpr_Empruc, A1044TotCFEEmpRUC) == 0 )
               {
                  AV19isFound = true;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               AV42GXV3 = (int)(AV42GXV3+1);
            }
            if ( ! AV19isFound )
            {
               AV15SDTTotCFE_Ano_Mes_Empresa = new SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem(context);
               AV15SDTTotCFE_Ano_Mes_Empresa.gxTpr_Empruc = A1044TotCFEEmpRUC;
               AV14SDTTotCFE_Ano_Mes.gxTpr_Empresas.Add(AV15SDTTotCFE_Ano_Mes_Empresa, 0);
            }
            AV19isFound = false;
            AV43GXV4 = 1;
            while ( AV43GXV4 <= AV15SDTTotCFE_Ano_Mes_Empresa.gxTpr_Sucursales.Count )
            {
               AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal = ((SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem)AV15SDTTotCFE_Ano_Mes_Empresa.gxTpr_Sucursales.Item(AV43GXV4));
               if ( AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal.gxTpr_Empcoddgisucursal == A1045TotCFEEmpCodDGISucursal )
               {
                  AV19isFound = true;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               AV43GXV4 = (int)(AV43GXV4+1);
            }
            // A new branch node gets its names from S111 before it is added. S111 reads the RUC
            // from the current company node, so the company level must already be resolved at this
            // point.
            if ( ! AV19isFound )
            {
               AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal = new SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
               AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal.gxTpr_Empcoddgisucursal = A1045TotCFEEmpCodDGISucursal;
               S111 ();
               // When the routine asks to return, cursor 3 is closed and cleanup runs before
               // leaving, so no cursor or connection stays open.
               if ( returnInSub )
               {
                  pr_default.close(3);
                  cleanup();
                  if (true) return;
               }
               AV15SDTTotCFE_Ano_Mes_Empresa.gxTpr_Sucursales.Add(AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal, 0);
            }
            // Turns the row's type value into flags; the matching and the code choice below depend
            // only on these flags.
            new pnuc010(context ).execute(  A1046TotCFETipo, out  AV21isFactura, out  AV22isTicket, out  AV23isRemito, out  AV24isResguardo, out  AV25isExportacion, out  AV32isCuentaAjena, out  AV33isBoleta) ;
            AV19isFound = false;
            AV44GXV5 = 1;
            while ( AV44GXV5 <= AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal.gxTpr_Tipos.Count )
            {
               AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo = ((SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem)AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal.gxTpr_Tipos.Item(AV44GXV5));
               // An existing type node matches when its code is the one tied to any flag that is
               // set. Example: a row with isTicket set and a node with code 101 adds the row's
               // quantity to that node.
               if ( ( AV21isFactura && ( AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cfetipo == 111 ) ) || ( AV22isTicket && ( AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cfetipo == 101 ) ) || ( AV23isRemito && ( AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cfetipo == 181 ) ) || ( AV24isResguardo && ( AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cfetipo == 182 ) ) || ( AV33isBoleta && ( AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cfetipo == 151 ) ) )
               {
                  AV19isFound = true;
                  AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad = AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad + A1047TotCFECantidad;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               AV44GXV5 = (int)(AV44GXV5+1);
            }
            // The code comes from the first flag that is set, in the order factura, ticket,
            // remito, resguardo, boleta, and it is 0 when none is set. Example: two ticket rows of
            // 5 and 3 for the same branch give one node with code 101 and count 8. A row with no
            // flag set matches no node, so each such row adds its own node with code 0.
            if ( ! AV19isFound )
            {
               AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo = new SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
               AV27CFETipo = 0 ;
               if ( AV21isFactura )
               {
                  AV27CFETipo = 111 ;
               }
               else if ( AV22isTicket )
               {
                  AV27CFETipo = 101 ;
               }
               else if ( AV23isRemito )
               {
                  AV27CFETipo = 181 ;
               }
               else if ( AV24isResguardo )
               {
                  AV27CFETipo = 182 ;
               }
               else if ( AV33isBoleta )
               {
                  AV27CFETipo = 151 ;
               }
               AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cfetipo = AV27CFETipo;
               AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo.gxTpr_Cantidad = A1047TotCFECantidad;
               AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal.gxTpr_Tipos.Add(AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo, 0);
            }
            pr_default.readNext(3);
         }
         // Releases the totals cursor and then runs cleanup, which also ends the run.
         pr_default.close(3);
         cleanup();
      }

      /// <summary>
      /// Fills the current branch node's company and trade names from the first company row that
      /// matches the node's RUC and branch code. If there is no such row, the names stay at the
      /// node's initial values.
      /// </summary>
      protected void S111( )
      {
         /* 'CARGAEMPRESA' Routine */
         returnInSub = false;
         /* Using cursor P00F66 */
         pr_default.execute(4, new Object[] {AV15SDTTotCFE_Ano_Mes_Empresa.gxTpr_Empruc, AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal.gxTpr_Empcoddgisucursal});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A156EmpRuc = P00F66_A156EmpRuc[0];
            A157EmpCodDGISucursal = P00F66_A157EmpCodDGISucursal[0];
            n157EmpCodDGISucursal = P00F66_n157EmpCodDGISucursal[0];
            A810EmpRazSocial = P00F66_A810EmpRazSocial[0];
            A2EmpNomComercial = P00F66_A2EmpNomComercial[0];
            A1EmpCodigo = P00F66_A1EmpCodigo[0];
            A810EmpRazSocial = P00F66_A810EmpRazSocial[0];
            AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal.gxTpr_Emprazsocial = A810EmpRazSocial;
            AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal.gxTpr_Empnomcomercial = A2EmpNomComercial;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Closes this object's cursors. Connections are closed only when this object created the
      /// context, and then ExitApp runs.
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
      /// Creates the empty collections and the one-element arrays that each cursor fills with the
      /// current row. The array groups given to DataStoreProvider follow cursor numbers 0 to 4, so
      /// a group's position must match the number passed to execute.
      /// </summary>
      public override void initialize( )
      {
         AV10SDTTotCFE = new SdtSDTTotCFE(context);
         AV29EmpRucCollection = new GxSimpleCollection<string>();
         P00F62_A1EmpCodigo = new long[1] ;
         P00F62_A156EmpRuc = new string[] {""} ;
         P00F62_A157EmpCodDGISucursal = new short[1] ;
         P00F62_n157EmpCodDGISucursal = new bool[] {false} ;
         A156EmpRuc = "";
         AV35DataHoje = (DateTime)(DateTime.MinValue);
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV28VariaveisGlobais = new SdtVariaveisGlobais(context);
         P00F63_A156EmpRuc = new string[] {""} ;
         P00F64_A1EmpCodigo = new long[1] ;
         P00F64_A491UsrCodigo = new long[1] ;
         P00F64_A156EmpRuc = new string[] {""} ;
         A1044TotCFEEmpRUC = "";
         P00F65_A1045TotCFEEmpCodDGISucursal = new short[1] ;
         P00F65_A1044TotCFEEmpRUC = new string[] {""} ;
         P00F65_A1043TotCFEMes = new short[1] ;
         P00F65_A1042TotCFEAno = new short[1] ;
         P00F65_A1047TotCFECantidad = new long[1] ;
         P00F65_A1046TotCFETipo = new short[1] ;
         AV13SDTTotCFE_Ano = new SdtSDTTotCFE_AnosItem(context);
         AV14SDTTotCFE_Ano_Mes = new SdtSDTTotCFE_AnosItem_MesesItem(context);
         AV15SDTTotCFE_Ano_Mes_Empresa = new SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem(context);
         AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal = new SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
         AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo = new SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
         P00F66_A156EmpRuc = new string[] {""} ;
         P00F66_A157EmpCodDGISucursal = new short[1] ;
         P00F66_n157EmpCodDGISucursal = new bool[] {false} ;
         P00F66_A810EmpRazSocial = new string[] {""} ;
         P00F66_A2EmpNomComercial = new string[] {""} ;
         P00F66_A1EmpCodigo = new long[1] ;
         A810EmpRazSocial = "";
         A2EmpNomComercial = "";
         // The statements come from pweb011__default, and the provider writes each fetched row
         // into the buffers of the group at that cursor's position.
         pr_default = new DataStoreProvider(context, new pweb011__default(),
            new Object[][] {
                new Object[] {
               P00F62_A1EmpCodigo, P00F62_A156EmpRuc, P00F62_A157EmpCodDGISucursal, P00F62_n157EmpCodDGISucursal
               }
               , new Object[] {
               P00F63_A156EmpRuc
               }
               , new Object[] {
               P00F64_A1EmpCodigo, P00F64_A491UsrCodigo, P00F64_A156EmpRuc
               }
               , new Object[] {
               P00F65_A1045TotCFEEmpCodDGISucursal, P00F65_A1044TotCFEEmpRUC, P00F65_A1043TotCFEMes, P00F65_A1042TotCFEAno, P00F65_A1047TotCFECantidad, P00F65_A1046TotCFETipo
               }
               , new Object[] {
               P00F66_A156EmpRuc, P00F66_A157EmpCodDGISucursal, P00F66_n157EmpCodDGISucursal, P00F66_A810EmpRazSocial, P00F66_A2EmpNomComercial, P00F66_A1EmpCodigo
               }
            }
         );
      }

      private short AV11Year ;
      private short AV8Month ;
      /// <summary>
      /// Branch code sent to the totals cursor; it comes from the company row or from pnuc389, and
      /// stays 0 when the company code is zero.
      /// </summary>
      private short AV18EmpCodDGISucursal ;
      private short A157EmpCodDGISucursal ;
      private short AV34DGISucursal ;
      private short GXt_int2 ;
      private short A1042TotCFEAno ;
      private short A1043TotCFEMes ;
      private short A1045TotCFEEmpCodDGISucursal ;
      private short A1046TotCFETipo ;
      private short AV27CFETipo ;
      /// <summary>
      /// One-based positions for the nested tree searches, one for each level.
      /// </summary>
      private int AV40GXV1 ;
      private int AV41GXV2 ;
      private int AV42GXV3 ;
      private int AV43GXV4 ;
      private int AV44GXV5 ;
      private long AV12EmpCodigo ;
      private long A1EmpCodigo ;
      private long A491UsrCodigo ;
      private long A1047TotCFECantidad ;
      private string A156EmpRuc ;
      private string A1044TotCFEEmpRUC ;
      private DateTime GXt_dtime1 ;
      private DateTime AV35DataHoje ;
      private bool n157EmpCodDGISucursal ;
      /// <summary>
      /// Shared by every level's search; it is reset before each search, so a match at one level
      /// never carries over to the next.
      /// </summary>
      private bool AV19isFound ;
      /// <summary>
      /// Cleared at the start of S111; ExecutePrivate checks it right after the call to decide
      /// whether to stop early.
      /// </summary>
      private bool returnInSub ;
      private bool AV21isFactura ;
      private bool AV22isTicket ;
      private bool AV23isRemito ;
      private bool AV24isResguardo ;
      private bool AV25isExportacion ;
      private bool AV32isCuentaAjena ;
      private bool AV33isBoleta ;
      private string A810EmpRazSocial ;
      private string A2EmpNomComercial ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTTotCFE AV10SDTTotCFE ;
      /// <summary>
      /// RUC filter for the totals cursor; it is cleared at the start of each ExecutePrivate run.
      /// </summary>
      private GxSimpleCollection<string> AV29EmpRucCollection ;
      private IDataStoreProvider pr_default ;
      private long[] P00F62_A1EmpCodigo ;
      private string[] P00F62_A156EmpRuc ;
      private short[] P00F62_A157EmpCodDGISucursal ;
      private bool[] P00F62_n157EmpCodDGISucursal ;
      private SdtVariaveisGlobais AV28VariaveisGlobais ;
      private string[] P00F63_A156EmpRuc ;
      private long[] P00F64_A1EmpCodigo ;
      private long[] P00F64_A491UsrCodigo ;
      private string[] P00F64_A156EmpRuc ;
      private short[] P00F65_A1045TotCFEEmpCodDGISucursal ;
      private string[] P00F65_A1044TotCFEEmpRUC ;
      private short[] P00F65_A1043TotCFEMes ;
      private short[] P00F65_A1042TotCFEAno ;
      private long[] P00F65_A1047TotCFECantidad ;
      private short[] P00F65_A1046TotCFETipo ;
      /// <summary>
      /// Per-level references into AV10SDTTotCFE; writes through them change the result tree
      /// directly.
      /// </summary>
      private SdtSDTTotCFE_AnosItem AV13SDTTotCFE_Ano ;
      private SdtSDTTotCFE_AnosItem_MesesItem AV14SDTTotCFE_Ano_Mes ;
      private SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem AV15SDTTotCFE_Ano_Mes_Empresa ;
      private SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV16SDTTotCFE_Ano_Mes_Empresa_Sucursal ;
      private SdtSDTTotCFE_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV17SDTTotCFE_Ano_Mes_Empresa_Sucursal_Tipo ;
      private string[] P00F66_A156EmpRuc ;
      private short[] P00F66_A157EmpCodDGISucursal ;
      private bool[] P00F66_n157EmpCodDGISucursal ;
      private string[] P00F66_A810EmpRazSocial ;
      private string[] P00F66_A2EmpNomComercial ;
      private long[] P00F66_A1EmpCodigo ;
      /// <summary>
      /// Out target used by executeUdp, which returns AV10SDTTotCFE instead of this field.
      /// </summary>
      private SdtSDTTotCFE aP3_SDTTotCFE ;
   }

}
