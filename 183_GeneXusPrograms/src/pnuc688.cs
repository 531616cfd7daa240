/*
 * Builds a list of SdtSDTDadosActivacionesLicencias items for the society, year and month passed
 * in, in one of two shapes chosen by the report type. Type 1 reads one per-society cursor over the
 * Lic rows and one over the LicInh rows, tagging their items with TipoDorraVia 2 and 1. Any other
 * type reads the matching per-company and per-DGI detail cursors, fills company data through S111
 * and sorts by society and company name. When date parameters are requested, S121 and S151 check
 * the month's history to flag each company or DGI branch, and S141 and S161 turn those flags into
 * counts. The subroutines take no arguments: callers set AV24auxSocSequencial, AV25auxEmpCodigo,
 * AV43auxLicHistCodDGISuc or AV19EmpCodigo first, then read AV23isInativada, the AV34–AV36 or
 * AV40–AV42 totals, or the Emp fields. initialize must run before ExecutePrivate, because it
 * allocates the row buffers and the provider that every cursor call uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure class whose working values all live in instance fields shared by the main routine
   /// and the S-subroutines, so one instance carries one report run at a time.
   /// </summary>
   public class pnuc688 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and marks itself main, so cleanup also closes
      /// the connections this run opened.
      /// </summary>
      public pnuc688( )
      {
         context = new GxContext( );
         // Data stores must be loaded into the new context before the Logs and Default stores can
         // be looked up on the next lines.
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Sets the Blank theme only in the standalone constructor; a caller-supplied context
         // keeps whatever theme it already has.
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry used by another program: reuses the caller's context and its data stores, and with
      /// IsMain false, cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc688( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Main synchronous entry. Copies the five inputs into the fields that ExecutePrivate and its
      /// subroutines read, lets initialize allocate buffers and the provider, runs the report, and
      /// hands the item list back through the out parameter.
      /// </summary>
      public void execute( long aP0_SocSequencial ,
                           short aP1_LicAno ,
                           short aP2_LicMes ,
                           short aP3_TipoInforme ,
                           bool aP4_isUseDateParams ,
                           out GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> aP5_SDTDadosActivacionesLicencias )
      {
         this.AV8SocSequencial = aP0_SocSequencial;
         this.AV17LicAno = aP1_LicAno;
         this.AV18LicMes = aP2_LicMes;
         this.AV15TipoInforme = aP3_TipoInforme;
         this.AV37isUseDateParams = aP4_isUseDateParams;
         this.AV16SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
         initialize();
         ExecutePrivate();
         // Read only after ExecutePrivate, because that method assigns a fresh collection to the
         // field; a reference taken before the run would point at the collection it replaced.
         aP5_SDTDadosActivacionesLicencias=this.AV16SDTDadosActivacionesLicencias;
      }

      /// <summary>
      /// Returning form of execute: passes the class field aP5_SDTDadosActivacionesLicencias as the
      /// out target and then returns the collection field that execute filled.
      /// </summary>
      public GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> executeUdp( long aP0_SocSequencial ,
                                                                                 short aP1_LicAno ,
                                                                                 short aP2_LicMes ,
                                                                                 short aP3_TipoInforme ,
                                                                                 bool aP4_isUseDateParams )
      {
         execute(aP0_SocSequencial, aP1_LicAno, aP2_LicMes, aP3_TipoInforme, aP4_isUseDateParams, out aP5_SDTDadosActivacionesLicencias);
         return AV16SDTDadosActivacionesLicencias ;
      }

      /// <summary>
      /// Takes the same inputs as execute, but runs through SubmitImpl from the base class instead
      /// of calling initialize and ExecutePrivate directly; the out value is whatever the field
      /// holds once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_SocSequencial ,
                                 short aP1_LicAno ,
                                 short aP2_LicMes ,
                                 short aP3_TipoInforme ,
                                 bool aP4_isUseDateParams ,
                                 out GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> aP5_SDTDadosActivacionesLicencias )
      {
         this.AV8SocSequencial = aP0_SocSequencial;
         this.AV17LicAno = aP1_LicAno;
         this.AV18LicMes = aP2_LicMes;
         this.AV15TipoInforme = aP3_TipoInforme;
         this.AV37isUseDateParams = aP4_isUseDateParams;
         this.AV16SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
         SubmitImpl();
         aP5_SDTDadosActivacionesLicencias=this.AV16SDTDadosActivacionesLicencias;
      }

      /// <summary>
      /// Runs the report. Any TipoInforme other than 1, including 0 or a negative value, takes the
      /// detail branch. Each top-level cursor is closed before the next one opens; subroutines
      /// called inside an open loop use other cursor indices in pr_default.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Starts every run from an empty list; the branches below only append items and then sort
         // once at the end.
         AV16SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
         // Summary shape: one item per row from each of two per-society cursors, with no company
         // detail.
         if ( AV15TipoInforme == 1 )
         {
            // Hands the society, year and month inputs, together with the column fields they are
            // compared with, to the provider before cursor 0 executes, so the provider can shape
            // the statement's dynamic conditions from these values.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV8SocSequencial ,
                                                 A1574SocSequencial ,
                                                 A2106LicAno ,
                                                 AV17LicAno ,
                                                 A2107LicMes ,
                                                 AV18LicMes } ,
                                                 new int[]{
                                                 4, 4, 2, 2, 2, 2
                                                 }
            });
            /* Using cursor P01G12 */
            pr_default.execute(0, new Object[] {AV17LicAno, AV18LicMes, AV8SocSequencial});
            // Reads rows until the cursor reports status 101, which is this loop's end test;
            // readNext at the bottom of the body moves to the next row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2107LicMes = P01G12_A2107LicMes[0];
               A2106LicAno = P01G12_A2106LicAno[0];
               A1574SocSequencial = P01G12_A1574SocSequencial[0];
               A2108LicCantidad = P01G12_A2108LicCantidad[0];
               A2157LicCasPriCantidad = P01G12_A2157LicCasPriCantidad[0];
               n2157LicCasPriCantidad = P01G12_n2157LicCasPriCantidad[0];
               A2158LicSucCantidad = P01G12_A2158LicSucCantidad[0];
               n2158LicSucCantidad = P01G12_n2158LicSucCantidad[0];
               A1577SocRazaoSocial = P01G12_A1577SocRazaoSocial[0];
               A1577SocRazaoSocial = P01G12_A1577SocRazaoSocial[0];
               // S141 reads the society from AV24auxSocSequencial, so it has to be set from the
               // current row before the call.
               AV24auxSocSequencial = A1574SocSequencial;
               AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
               AV12Item.gxTpr_Socsequencial = A1574SocSequencial;
               // With date parameters, the stored row quantities are not used; S141 recounts the
               // month's detail companies that are not flagged as AV23isInativada.
               if ( AV37isUseDateParams )
               {
                  S141 ();
                  // If the subroutine signals an early return, the open cursor is closed and
                  // cleanup ends the program before anything more is added.
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     if (true) return;
                  }
                  // Copies the three totals that S141 left in AV34LicCantidad,
                  // AV35LicCasPriCantidad and AV36LicSucCantidad onto AV12Item.
                  AV12Item.gxTpr_Liccantidad = AV34LicCantidad;
                  AV12Item.gxTpr_Liccantidadcas = AV35LicCasPriCantidad;
                  AV12Item.gxTpr_Liccantidadsuc = AV36LicSucCantidad;
               }
               else
               {
                  // Without date parameters, the quantities stored on the row are copied as they
                  // are.
                  AV12Item.gxTpr_Liccantidad = A2108LicCantidad;
                  AV12Item.gxTpr_Liccantidadcas = A2157LicCasPriCantidad;
                  AV12Item.gxTpr_Liccantidadsuc = A2158LicSucCantidad;
               }
               // Items from this cursor get 2 and items from the LicInh cursor below get 1; this
               // field is what tells the two sources apart in the summary list.
               AV12Item.gxTpr_Tipodorravia = 2;
               AV12Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
               AV16SDTDadosActivacionesLicencias.Add(AV12Item, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Second summary pass over the LicInh rows, using the same society, year and month
            // inputs as cursor 0.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 AV8SocSequencial ,
                                                 A1574SocSequencial ,
                                                 A2146LicInhAno ,
                                                 AV17LicAno ,
                                                 A2147LicInhMes ,
                                                 AV18LicMes } ,
                                                 new int[]{
                                                 4, 4, 2, 2, 2, 2
                                                 }
            });
            /* Using cursor P01G13 */
            pr_default.execute(1, new Object[] {AV17LicAno, AV18LicMes, AV8SocSequencial});
            // Same end-of-data test and readNext pattern as the first pass; each row adds exactly
            // one item unless a subroutine forces an early return.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A2147LicInhMes = P01G13_A2147LicInhMes[0];
               A2146LicInhAno = P01G13_A2146LicInhAno[0];
               A1574SocSequencial = P01G13_A1574SocSequencial[0];
               A2148LicInhCantidad = P01G13_A2148LicInhCantidad[0];
               A2159LicInhCasPriCantidad = P01G13_A2159LicInhCasPriCantidad[0];
               n2159LicInhCasPriCantidad = P01G13_n2159LicInhCasPriCantidad[0];
               A2160LicInhSucCantidad = P01G13_A2160LicInhSucCantidad[0];
               n2160LicInhSucCantidad = P01G13_n2160LicInhSucCantidad[0];
               A1577SocRazaoSocial = P01G13_A1577SocRazaoSocial[0];
               A1577SocRazaoSocial = P01G13_A1577SocRazaoSocial[0];
               AV24auxSocSequencial = A1574SocSequencial;
               AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
               AV12Item.gxTpr_Socsequencial = A1574SocSequencial;
               // S161 recounts the society's LicInh detail rows through S151's DGI-branch check
               // and leaves the totals in AV42LicInhCantidad, AV41LicInhCasPriCantidad and
               // AV40LicInhSucCantidad.
               if ( AV37isUseDateParams )
               {
                  S161 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  AV12Item.gxTpr_Liccantidad = AV42LicInhCantidad;
                  AV12Item.gxTpr_Liccantidadcas = AV41LicInhCasPriCantidad;
                  AV12Item.gxTpr_Liccantidadsuc = AV40LicInhSucCantidad;
               }
               else
               {
                  AV12Item.gxTpr_Liccantidad = A2148LicInhCantidad;
                  AV12Item.gxTpr_Liccantidadcas = A2159LicInhCasPriCantidad;
                  AV12Item.gxTpr_Liccantidadsuc = A2160LicInhSucCantidad;
               }
               AV12Item.gxTpr_Tipodorravia = 1;
               AV12Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
               AV16SDTDadosActivacionesLicencias.Add(AV12Item, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // One sort by society name covers both passes, so items from the two sources for the
            // same society name end up together.
            AV16SDTDadosActivacionesLicencias.Sort("SocRazaoSocial");
         }
         else
         {
            // Detail shape: one item per company row of the Lic detail cursor, then one item per
            // DGI row of the LicInh detail cursor.
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV8SocSequencial ,
                                                 A1574SocSequencial ,
                                                 A2106LicAno ,
                                                 AV17LicAno ,
                                                 A2107LicMes ,
                                                 AV18LicMes } ,
                                                 new int[]{
                                                 4, 4, 2, 2, 2, 2
                                                 }
            });
            /* Using cursor P01G14 */
            pr_default.execute(2, new Object[] {AV17LicAno, AV18LicMes, AV8SocSequencial});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A2107LicMes = P01G14_A2107LicMes[0];
               A2106LicAno = P01G14_A2106LicAno[0];
               A1574SocSequencial = P01G14_A1574SocSequencial[0];
               A2109LicDetEmpCodigo = P01G14_A2109LicDetEmpCodigo[0];
               A1577SocRazaoSocial = P01G14_A1577SocRazaoSocial[0];
               A2108LicCantidad = P01G14_A2108LicCantidad[0];
               A2157LicCasPriCantidad = P01G14_A2157LicCasPriCantidad[0];
               n2157LicCasPriCantidad = P01G14_n2157LicCasPriCantidad[0];
               A2158LicSucCantidad = P01G14_A2158LicSucCantidad[0];
               n2158LicSucCantidad = P01G14_n2158LicSucCantidad[0];
               A1577SocRazaoSocial = P01G14_A1577SocRazaoSocial[0];
               A2108LicCantidad = P01G14_A2108LicCantidad[0];
               A2157LicCasPriCantidad = P01G14_A2157LicCasPriCantidad[0];
               n2157LicCasPriCantidad = P01G14_n2157LicCasPriCantidad[0];
               A2158LicSucCantidad = P01G14_A2158LicSucCantidad[0];
               n2158LicSucCantidad = P01G14_n2158LicSucCantidad[0];
               // S121 takes the society from AV24auxSocSequencial and the company from
               // AV25auxEmpCodigo, so both are set from the row before the check.
               AV24auxSocSequencial = A1574SocSequencial;
               AV25auxEmpCodigo = A2109LicDetEmpCodigo;
               if ( AV37isUseDateParams )
               {
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  // Without date parameters, no history check runs and the flag is forced false,
                  // so every row becomes an item.
                  AV23isInativada = false;
               }
               // Rows whose company S121 flagged are skipped, so with date parameters on, the list
               // keeps only unflagged companies for the month.
               if ( ! AV23isInativada )
               {
                  AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
                  AV12Item.gxTpr_Socsequencial = A1574SocSequencial;
                  AV12Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
                  AV12Item.gxTpr_Liccantidad = A2108LicCantidad;
                  AV12Item.gxTpr_Empcodigo = A2109LicDetEmpCodigo;
                  AV12Item.gxTpr_Liccantidadcas = A2157LicCasPriCantidad;
                  AV12Item.gxTpr_Liccantidadsuc = A2158LicSucCantidad;
                  AV12Item.gxTpr_Tipodorravia = 2;
                  AV16SDTDadosActivacionesLicencias.Add(AV12Item, 0);
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Company data is filled in a separate pass over the list built so far. At this point
            // the list holds only the Lic detail items, so only those get S111 lookups; the LicInh
            // items added later carry company fields from their own row. The index starts at 1 and
            // runs while it is at most Count.
            AV48GXV1 = 1;
            while ( AV48GXV1 <= AV16SDTDadosActivacionesLicencias.Count )
            {
               AV12Item = ((SdtSDTDadosActivacionesLicencias_Item)AV16SDTDadosActivacionesLicencias.Item(AV48GXV1));
               AV19EmpCodigo = AV12Item.gxTpr_Empcodigo;
               // S111 looks up by AV19EmpCodigo, which was set just above from the item. It leaves
               // its results in AV14EmpRazSocial, AV20EmpRuc, AV21EmpCasaPrincipal and
               // AV22EmpNomSucursal.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Writes S111's results onto the item taken from the list at this index.
               AV12Item.gxTpr_Emprazsocial = AV14EmpRazSocial;
               AV12Item.gxTpr_Casaprincipal = AV21EmpCasaPrincipal;
               AV12Item.gxTpr_Empruc = AV20EmpRuc;
               AV12Item.gxTpr_Empnomsucursal = AV22EmpNomSucursal;
               AV48GXV1 = (int)(AV48GXV1+1);
            }
            // LicInh detail pass, filtered by the same society, year and month inputs as cursor 2.
            pr_default.dynParam(3, new Object[]{ new Object[]{
                                                 AV8SocSequencial ,
                                                 A1574SocSequencial ,
                                                 A2146LicInhAno ,
                                                 AV17LicAno ,
                                                 A2147LicInhMes ,
                                                 AV18LicMes } ,
                                                 new int[]{
                                                 4, 4, 2, 2, 2, 2
                                                 }
            });
            /* Using cursor P01G15 */
            pr_default.execute(3, new Object[] {AV17LicAno, AV18LicMes, AV8SocSequencial});
            // Each row becomes at most one item; rows flagged by S151 are dropped further down.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A2147LicInhMes = P01G15_A2147LicInhMes[0];
               A2146LicInhAno = P01G15_A2146LicInhAno[0];
               A1574SocSequencial = P01G15_A1574SocSequencial[0];
               A2150LicInhDetCodDGI = P01G15_A2150LicInhDetCodDGI[0];
               A2148LicInhCantidad = P01G15_A2148LicInhCantidad[0];
               A2159LicInhCasPriCantidad = P01G15_A2159LicInhCasPriCantidad[0];
               n2159LicInhCasPriCantidad = P01G15_n2159LicInhCasPriCantidad[0];
               A2160LicInhSucCantidad = P01G15_A2160LicInhSucCantidad[0];
               n2160LicInhSucCantidad = P01G15_n2160LicInhSucCantidad[0];
               A1577SocRazaoSocial = P01G15_A1577SocRazaoSocial[0];
               A2151LicInhDetEmpCodigo = P01G15_A2151LicInhDetEmpCodigo[0];
               A2152LicInhDetNombreSucursal = P01G15_A2152LicInhDetNombreSucursal[0];
               A2149LicInhDetRUT = P01G15_A2149LicInhDetRUT[0];
               A2153LicInhDetCasaPrincipal = P01G15_A2153LicInhDetCasaPrincipal[0];
               A1577SocRazaoSocial = P01G15_A1577SocRazaoSocial[0];
               A2148LicInhCantidad = P01G15_A2148LicInhCantidad[0];
               A2159LicInhCasPriCantidad = P01G15_A2159LicInhCasPriCantidad[0];
               n2159LicInhCasPriCantidad = P01G15_n2159LicInhCasPriCantidad[0];
               A2160LicInhSucCantidad = P01G15_A2160LicInhSucCantidad[0];
               n2160LicInhSucCantidad = P01G15_n2160LicInhSucCantidad[0];
               // S151 checks the history by DGI branch code, not by company code, so
               // AV43auxLicHistCodDGISuc is set from the row along with the society.
               AV24auxSocSequencial = A1574SocSequencial;
               AV43auxLicHistCodDGISuc = A2150LicInhDetCodDGI;
               // As in the Lic detail pass, the history check runs only with date parameters on;
               // otherwise the flag is forced false.
               if ( AV37isUseDateParams )
               {
                  S151 ();
                  if ( returnInSub )
                  {
                     pr_default.close(3);
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  AV23isInativada = false;
               }
               // Unflagged rows are copied field by field from the LicInh detail row. Codigodgi is
               // set only on items built here.
               if ( ! AV23isInativada )
               {
                  AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
                  AV12Item.gxTpr_Socsequencial = A1574SocSequencial;
                  AV12Item.gxTpr_Liccantidad = A2148LicInhCantidad;
                  AV12Item.gxTpr_Liccantidadcas = A2159LicInhCasPriCantidad;
                  AV12Item.gxTpr_Liccantidadsuc = A2160LicInhSucCantidad;
                  AV12Item.gxTpr_Tipodorravia = 1;
                  AV12Item.gxTpr_Socrazaosocial = A1577SocRazaoSocial;
                  AV12Item.gxTpr_Empcodigo = A2151LicInhDetEmpCodigo;
                  AV12Item.gxTpr_Emprazsocial = A2152LicInhDetNombreSucursal;
                  AV12Item.gxTpr_Empruc = A2149LicInhDetRUT;
                  AV12Item.gxTpr_Empnomsucursal = A2152LicInhDetNombreSucursal;
                  AV12Item.gxTpr_Codigodgi = A2150LicInhDetCodDGI;
                  AV12Item.gxTpr_Casaprincipal = A2153LicInhDetCasaPrincipal;
                  AV16SDTDadosActivacionesLicencias.Add(AV12Item, 0);
               }
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // Two-key sort: by society name, then by company name within a society, mixing Lic and
            // LicInh items.
            AV16SDTDadosActivacionesLicencias.Sort("SocRazaoSocial,EmpRazSocial");
         }
         // Both branches end here; cleanup closes cursors and ends the program through ExitApp.
         cleanup();
      }

      /// <summary>
      /// Looks up one company by AV19EmpCodigo, then its razão social by the RUC that the first
      /// lookup found. Each cursor contributes at most its first row because of the break.
      /// AV14EmpRazSocial is cleared first, so it stays empty when no row matches the RUC.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV14EmpRazSocial = "";
         /* Using cursor P01G16 */
         pr_default.execute(4, new Object[] {AV19EmpCodigo});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1EmpCodigo = P01G16_A1EmpCodigo[0];
            A156EmpRuc = P01G16_A156EmpRuc[0];
            A2132EmpCasaPrincipal = P01G16_A2132EmpCasaPrincipal[0];
            A563EmpNomSucursal = P01G16_A563EmpNomSucursal[0];
            OV21EmpCasaPrincipal = AV21EmpCasaPrincipal;
            AV20EmpRuc = A156EmpRuc;
            AV21EmpCasaPrincipal = A2132EmpCasaPrincipal;
            AV22EmpNomSucursal = A563EmpNomSucursal;
            break;
         }
         pr_default.close(4);
         /* Using cursor P01G17 */
         pr_default.execute(5, new Object[] {AV20EmpRuc});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A156EmpRuc = P01G17_A156EmpRuc[0];
            A810EmpRazSocial = P01G17_A810EmpRazSocial[0];
            AV14EmpRazSocial = A810EmpRazSocial;
            break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Decides whether one company counts as flagged for the month and leaves the answer in
      /// AV23isInativada. It finds the society's SocLic row for the year and month, gathers that
      /// row's history sequence numbers, and loads the day limit through S131. It then looks for a
      /// history record for AV25auxEmpCodigo between day 1 and the limit day. If one is found, a
      /// follow-up lookup from that record's timestamp to the end of the month clears the flag
      /// again when it returns any row.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         // Reset at the start, so the flag stays false whenever the windowed history lookup finds
         // nothing.
         AV23isInativada = false;
         /* Using cursor P01G18 */
         pr_default.execute(6, new Object[] {AV24auxSocSequencial, AV17LicAno, AV18LicMes});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1807SocLicTipoDorraVia = P01G18_A1807SocLicTipoDorraVia[0];
            A1810SolLicMes = P01G18_A1810SolLicMes[0];
            A1809SocLicAno = P01G18_A1809SocLicAno[0];
            A1574SocSequencial = P01G18_A1574SocSequencial[0];
            A1829SocLicSequencial = P01G18_A1829SocLicSequencial[0];
            AV26SocLicSequencial = A1829SocLicSequencial;
            break;
         }
         pr_default.close(6);
         // The collection is cleared on every call, so history numbers from another society or
         // month are not carried into this filter.
         AV27collectionLisHistSecuencial.Clear();
         /* Using cursor P01G19 */
         pr_default.execute(7, new Object[] {AV26SocLicSequencial});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A1829SocLicSequencial = P01G19_A1829SocLicSequencial[0];
            A1814LisHistSecuencial = P01G19_A1814LisHistSecuencial[0];
            AV27collectionLisHistSecuencial.Add(A1814LisHistSecuencial, 0);
            pr_default.readNext(7);
         }
         pr_default.close(7);
         // Reloads the day limits on every call; S131 leaves the earlier or initialize values in
         // place when the parameter cursor has no rows.
         S131 ();
         if (returnInSub) return;
         // Window bounds within the requested month. With AV30ParDiaLimiteInactivaciones at its
         // default of 5, the window runs from day 1 to day 5 of month AV18LicMes in year
         // AV17LicAno.
         AV28auxIniDate = context.localUtil.YMDToD( (int)AV17LicAno, (int)AV18LicMes, 1);
         AV29auxFinDate = context.localUtil.YMDToD( (int)AV17LicAno, (int)AV18LicMes, (int)(AV30ParDiaLimiteInactivaciones));
         // The history filter combines the collected sequence numbers, the company code, the
         // action and the date window; dynParam hands these values to the provider before cursor 8
         // executes.
         pr_default.dynParam(8, new Object[]{ new Object[]{
                                              A1814LisHistSecuencial ,
                                              AV27collectionLisHistSecuencial ,
                                              A1821LicHistEmpCodigo ,
                                              AV25auxEmpCodigo ,
                                              A1818LicHistAccion ,
                                              AV29auxFinDate ,
                                              A1815LicHistFechaHoraAccion ,
                                              AV28auxIniDate } ,
                                              new int[]{
                                              4, 4, 4, 2, 8, 8, 8
                                              }
         });
         /* Using cursor P01G110 */
         pr_default.execute(8, new Object[] {AV29auxFinDate, AV25auxEmpCodigo, AV28auxIniDate});
         // Only whether a row exists matters: the first matching row sets the flag and keeps its
         // timestamp for the follow-up query.
         while ( (pr_default.getStatus(8) != 101) )
         {
            A1815LicHistFechaHoraAccion = P01G110_A1815LicHistFechaHoraAccion[0];
            A1818LicHistAccion = P01G110_A1818LicHistAccion[0];
            A1821LicHistEmpCodigo = P01G110_A1821LicHistEmpCodigo[0];
            A1814LisHistSecuencial = P01G110_A1814LisHistSecuencial[0];
            AV31LicHistFechaHoraAccion = A1815LicHistFechaHoraAccion;
            AV23isInativada = true;
            break;
         }
         pr_default.close(8);
         // The follow-up runs only when a record was found in the window. It searches from that
         // record's timestamp up to the end of the same month.
         if ( AV23isInativada )
         {
            // DateEndOfMonth takes the window start, so the upper bound is the last day of the
            // requested month.
            AV32endOfMonth = DateTimeUtil.DateEndOfMonth(AV28auxIniDate);
            pr_default.dynParam(9, new Object[]{ new Object[]{
                                                 A1814LisHistSecuencial ,
                                                 AV27collectionLisHistSecuencial ,
                                                 A1815LicHistFechaHoraAccion ,
                                                 AV31LicHistFechaHoraAccion ,
                                                 AV32endOfMonth ,
                                                 A1821LicHistEmpCodigo ,
                                                 AV25auxEmpCodigo ,
                                                 A1818LicHistAccion } ,
                                                 new int[]{
                                                 4, 8, 8, 8, 4, 4, 2
                                                 }
            });
            /* Using cursor P01G111 */
            pr_default.execute(9, new Object[] {AV31LicHistFechaHoraAccion, AV32endOfMonth, AV25auxEmpCodigo});
            // Any row here resets AV23isInativada to false, so a later matching history record in
            // the same month cancels the one found in the window.
            while ( (pr_default.getStatus(9) != 101) )
            {
               A1815LicHistFechaHoraAccion = P01G111_A1815LicHistFechaHoraAccion[0];
               A1818LicHistAccion = P01G111_A1818LicHistAccion[0];
               A1821LicHistEmpCodigo = P01G111_A1821LicHistEmpCodigo[0];
               A1814LisHistSecuencial = P01G111_A1814LisHistSecuencial[0];
               AV23isInativada = false;
               break;
            }
            pr_default.close(9);
         }
      }

      /// <summary>
      /// Reads the parameter table into AV30ParDiaLimiteInactivaciones and
      /// AV33ParDiaLimiteActivaciones. The loop reads every row, so when several rows exist, the
      /// last one read sets the values. With no rows, the initialize defaults of 5 and 20, or
      /// values left by an earlier call, remain.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         /* Using cursor P01G112 */
         pr_default.execute(10);
         while ( (pr_default.getStatus(10) != 101) )
         {
            A1837ParDiaLimiteActivaciones = P01G112_A1837ParDiaLimiteActivaciones[0];
            A1836ParDiaLimiteInactivaciones = P01G112_A1836ParDiaLimiteInactivaciones[0];
            A224ParCodigo = P01G112_A224ParCodigo[0];
            OV30ParDiaLimiteInactivaciones = AV30ParDiaLimiteInactivaciones;
            OV33ParDiaLimiteActivaciones = AV33ParDiaLimiteActivaciones;
            AV33ParDiaLimiteActivaciones = A1837ParDiaLimiteActivaciones;
            AV30ParDiaLimiteInactivaciones = A1836ParDiaLimiteInactivaciones;
            pr_default.readNext(10);
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Counts, for the society in AV24auxSocSequencial, the month's Lic detail companies that
      /// S121 does not flag, and how many of them are casa principal. Each company goes through
      /// S121 and S111, and unflagged ones are added to a scratch list that is counted afterwards.
      /// Example: four companies, one flagged, and two of the other three with casa principal "S",
      /// give AV34LicCantidad 3, AV35LicCasPriCantidad 2 and AV36LicSucCantidad 1.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         // The scratch list is cleared and then replaced, so each call starts from an empty list.
         AV39auxSDTDadosActivacionesLicencias.Clear();
         AV39auxSDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
         /* Using cursor P01G113 */
         pr_default.execute(11, new Object[] {AV24auxSocSequencial, AV17LicAno, AV18LicMes});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A2107LicMes = P01G113_A2107LicMes[0];
            A2106LicAno = P01G113_A2106LicAno[0];
            A1574SocSequencial = P01G113_A1574SocSequencial[0];
            A2109LicDetEmpCodigo = P01G113_A2109LicDetEmpCodigo[0];
            AV24auxSocSequencial = A1574SocSequencial;
            AV25auxEmpCodigo = A2109LicDetEmpCodigo;
            // S121 and S111 open and close cursors 4 to 10 while cursor 11 is still open; this
            // loop's own index is not among them.
            S121 ();
            if ( returnInSub )
            {
               pr_default.close(11);
               returnInSub = true;
               if (true) return;
            }
            // S111 is keyed on AV19EmpCodigo, so the company code is copied there; its
            // AV21EmpCasaPrincipal result is what gets counted below.
            AV19EmpCodigo = AV25auxEmpCodigo;
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(11);
               returnInSub = true;
               if (true) return;
            }
            if ( ! AV23isInativada )
            {
               AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
               AV12Item.gxTpr_Empcodigo = AV25auxEmpCodigo;
               AV12Item.gxTpr_Casaprincipal = AV21EmpCasaPrincipal;
               AV39auxSDTDadosActivacionesLicencias.Add(AV12Item, 0);
            }
            pr_default.readNext(11);
         }
         pr_default.close(11);
         // Totals are reset before counting, so an empty scratch list yields 0 for all three.
         AV34LicCantidad = 0;
         AV35LicCasPriCantidad = 0;
         AV36LicSucCantidad = 0;
         AV58GXV2 = 1;
         while ( AV58GXV2 <= AV39auxSDTDadosActivacionesLicencias.Count )
         {
            AV12Item = ((SdtSDTDadosActivacionesLicencias_Item)AV39auxSDTDadosActivacionesLicencias.Item(AV58GXV2));
            AV34LicCantidad = (long)(AV34LicCantidad+1);
            // A company counts as casa principal only when StrCmp finds the value equal to "S";
            // any other value, including the "N" default, counts toward the branch total.
            AV35LicCasPriCantidad = (long)(AV35LicCasPriCantidad+(StringUtil.StrCmp(AV12Item.gxTpr_Casaprincipal, "S")==0 ? 1 : 0));
            AV58GXV2 = (int)(AV58GXV2+1);
         }
         // The branch count is derived, not counted: total minus casa principal. Because each step
         // adds 1 to the total and 0 or 1 to casa principal, it never goes negative.
         AV36LicSucCantidad = (long)(AV34LicCantidad-AV35LicCasPriCantidad);
         // Empties the scratch list on the way out, so no items from this society remain for the
         // next S141 or S161 call.
         AV39auxSDTDadosActivacionesLicencias.Clear();
         AV39auxSDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
      }

      /// <summary>
      /// Same flag decision as S121, but both history lookups are keyed by the DGI branch code in
      /// AV43auxLicHistCodDGISuc instead of the company code, using cursors 12 to 15.
      /// </summary>
      protected void S151( )
      {
         returnInSub = false;
         AV23isInativada = false;
         /* Using cursor P01G114 */
         pr_default.execute(12, new Object[] {AV24auxSocSequencial, AV17LicAno, AV18LicMes});
         while ( (pr_default.getStatus(12) != 101) )
         {
            A1807SocLicTipoDorraVia = P01G114_A1807SocLicTipoDorraVia[0];
            A1810SolLicMes = P01G114_A1810SolLicMes[0];
            A1809SocLicAno = P01G114_A1809SocLicAno[0];
            A1574SocSequencial = P01G114_A1574SocSequencial[0];
            A1829SocLicSequencial = P01G114_A1829SocLicSequencial[0];
            AV26SocLicSequencial = A1829SocLicSequencial;
            break;
         }
         pr_default.close(12);
         // Rebuilt on every call from this society's SocLic row; the collection is shared with
         // S121.
         AV27collectionLisHistSecuencial.Clear();
         /* Using cursor P01G115 */
         pr_default.execute(13, new Object[] {AV26SocLicSequencial});
         while ( (pr_default.getStatus(13) != 101) )
         {
            A1829SocLicSequencial = P01G115_A1829SocLicSequencial[0];
            A1814LisHistSecuencial = P01G115_A1814LisHistSecuencial[0];
            AV27collectionLisHistSecuencial.Add(A1814LisHistSecuencial, 0);
            pr_default.readNext(13);
         }
         pr_default.close(13);
         // Loads the limits the same way S121 does, so both checks use the same window end day.
         S131 ();
         if (returnInSub) return;
         AV28auxIniDate = context.localUtil.YMDToD( (int)AV17LicAno, (int)AV18LicMes, 1);
         AV29auxFinDate = context.localUtil.YMDToD( (int)AV17LicAno, (int)AV18LicMes, (int)(AV30ParDiaLimiteInactivaciones));
         pr_default.dynParam(14, new Object[]{ new Object[]{
                                               A1814LisHistSecuencial ,
                                               AV27collectionLisHistSecuencial ,
                                               A1830LicHistCodDGISuc ,
                                               AV43auxLicHistCodDGISuc ,
                                               A1818LicHistAccion ,
                                               AV29auxFinDate ,
                                               A1815LicHistFechaHoraAccion ,
                                               AV28auxIniDate } ,
                                               new int[]{
                                               4, 2, 2, 2, 8, 8, 8
                                               }
         });
         /* Using cursor P01G116 */
         pr_default.execute(14, new Object[] {AV29auxFinDate, AV43auxLicHistCodDGISuc, AV28auxIniDate});
         while ( (pr_default.getStatus(14) != 101) )
         {
            A1815LicHistFechaHoraAccion = P01G116_A1815LicHistFechaHoraAccion[0];
            A1818LicHistAccion = P01G116_A1818LicHistAccion[0];
            A1830LicHistCodDGISuc = P01G116_A1830LicHistCodDGISuc[0];
            A1814LisHistSecuencial = P01G116_A1814LisHistSecuencial[0];
            AV31LicHistFechaHoraAccion = A1815LicHistFechaHoraAccion;
            AV23isInativada = true;
            break;
         }
         pr_default.close(14);
         // As in S121, a matching history row later in the month clears the flag set by the
         // windowed query.
         if ( AV23isInativada )
         {
            AV32endOfMonth = DateTimeUtil.DateEndOfMonth(AV28auxIniDate);
            pr_default.dynParam(15, new Object[]{ new Object[]{
                                                  A1814LisHistSecuencial ,
                                                  AV27collectionLisHistSecuencial ,
                                                  A1815LicHistFechaHoraAccion ,
                                                  AV31LicHistFechaHoraAccion ,
                                                  AV32endOfMonth ,
                                                  A1830LicHistCodDGISuc ,
                                                  AV43auxLicHistCodDGISuc ,
                                                  A1818LicHistAccion } ,
                                                  new int[]{
                                                  4, 8, 8, 8, 2, 2, 2
                                                  }
            });
            /* Using cursor P01G117 */
            pr_default.execute(15, new Object[] {AV31LicHistFechaHoraAccion, AV32endOfMonth, AV43auxLicHistCodDGISuc});
            while ( (pr_default.getStatus(15) != 101) )
            {
               A1815LicHistFechaHoraAccion = P01G117_A1815LicHistFechaHoraAccion[0];
               A1818LicHistAccion = P01G117_A1818LicHistAccion[0];
               A1830LicHistCodDGISuc = P01G117_A1830LicHistCodDGISuc[0];
               A1814LisHistSecuencial = P01G117_A1814LisHistSecuencial[0];
               AV23isInativada = false;
               break;
            }
            pr_default.close(15);
         }
      }

      /// <summary>
      /// LicInh counterpart of S141. For each DGI row of the society's month, it runs S151 and
      /// counts the rows that are not flagged. Casa principal comes from the row itself rather than
      /// from S111. Results go to AV42LicInhCantidad, AV41LicInhCasPriCantidad and
      /// AV40LicInhSucCantidad.
      /// </summary>
      protected void S161( )
      {
         returnInSub = false;
         AV39auxSDTDadosActivacionesLicencias.Clear();
         AV39auxSDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
         /* Using cursor P01G118 */
         pr_default.execute(16, new Object[] {AV24auxSocSequencial, AV17LicAno, AV18LicMes});
         while ( (pr_default.getStatus(16) != 101) )
         {
            A2147LicInhMes = P01G118_A2147LicInhMes[0];
            A2146LicInhAno = P01G118_A2146LicInhAno[0];
            A1574SocSequencial = P01G118_A1574SocSequencial[0];
            A2150LicInhDetCodDGI = P01G118_A2150LicInhDetCodDGI[0];
            A2153LicInhDetCasaPrincipal = P01G118_A2153LicInhDetCasaPrincipal[0];
            A2149LicInhDetRUT = P01G118_A2149LicInhDetRUT[0];
            AV24auxSocSequencial = A1574SocSequencial;
            // S151 reads the branch code from this field, so it is set from the row before the
            // call.
            AV43auxLicHistCodDGISuc = A2150LicInhDetCodDGI;
            S151 ();
            if ( returnInSub )
            {
               pr_default.close(16);
               returnInSub = true;
               if (true) return;
            }
            // Only unflagged rows reach the scratch list; each carries just the casa principal
            // value needed for counting.
            if ( ! AV23isInativada )
            {
               AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
               AV12Item.gxTpr_Casaprincipal = A2153LicInhDetCasaPrincipal;
               AV39auxSDTDadosActivacionesLicencias.Add(AV12Item, 0);
            }
            pr_default.readNext(16);
         }
         pr_default.close(16);
         AV42LicInhCantidad = 0;
         AV41LicInhCasPriCantidad = 0;
         AV40LicInhSucCantidad = 0;
         AV64GXV3 = 1;
         while ( AV64GXV3 <= AV39auxSDTDadosActivacionesLicencias.Count )
         {
            AV12Item = ((SdtSDTDadosActivacionesLicencias_Item)AV39auxSDTDadosActivacionesLicencias.Item(AV64GXV3));
            AV42LicInhCantidad = (long)(AV42LicInhCantidad+1);
            // Same "S" test as S141; the branch count again comes out as total minus casa
            // principal.
            AV41LicInhCasPriCantidad = (long)(AV41LicInhCasPriCantidad+(StringUtil.StrCmp(AV12Item.gxTpr_Casaprincipal, "S")==0 ? 1 : 0));
            AV64GXV3 = (int)(AV64GXV3+1);
         }
         AV40LicInhSucCantidad = (long)(AV42LicInhCantidad-AV41LicInhCasPriCantidad);
         AV39auxSDTDadosActivacionesLicencias.Clear();
         AV39auxSDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
      }

      /// <summary>
      /// Closes every cursor of the provider. Connections are closed only when this instance
      /// created its own context. ExitApp then ends the program.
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
      /// Allocates one-element arrays that serve as row buffers: the provider writes each fetched
      /// row into element 0, and the loops copy from there into the A-prefixed fields. Also sets
      /// the starting values that the subroutines use when their cursors return no rows.
      /// </summary>
      public override void initialize( )
      {
         AV16SDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
         P01G12_A2107LicMes = new short[1] ;
         P01G12_A2106LicAno = new short[1] ;
         P01G12_A1574SocSequencial = new long[1] ;
         P01G12_A2108LicCantidad = new long[1] ;
         P01G12_A2157LicCasPriCantidad = new long[1] ;
         P01G12_n2157LicCasPriCantidad = new bool[] {false} ;
         P01G12_A2158LicSucCantidad = new long[1] ;
         P01G12_n2158LicSucCantidad = new bool[] {false} ;
         P01G12_A1577SocRazaoSocial = new string[] {""} ;
         A1577SocRazaoSocial = "";
         AV12Item = new SdtSDTDadosActivacionesLicencias_Item(context);
         P01G13_A2147LicInhMes = new short[1] ;
         P01G13_A2146LicInhAno = new short[1] ;
         P01G13_A1574SocSequencial = new long[1] ;
         P01G13_A2148LicInhCantidad = new long[1] ;
         P01G13_A2159LicInhCasPriCantidad = new long[1] ;
         P01G13_n2159LicInhCasPriCantidad = new bool[] {false} ;
         P01G13_A2160LicInhSucCantidad = new long[1] ;
         P01G13_n2160LicInhSucCantidad = new bool[] {false} ;
         P01G13_A1577SocRazaoSocial = new string[] {""} ;
         P01G14_A2107LicMes = new short[1] ;
         P01G14_A2106LicAno = new short[1] ;
         P01G14_A1574SocSequencial = new long[1] ;
         P01G14_A2109LicDetEmpCodigo = new long[1] ;
         P01G14_A1577SocRazaoSocial = new string[] {""} ;
         P01G14_A2108LicCantidad = new long[1] ;
         P01G14_A2157LicCasPriCantidad = new long[1] ;
         P01G14_n2157LicCasPriCantidad = new bool[] {false} ;
         P01G14_A2158LicSucCantidad = new long[1] ;
         P01G14_n2158LicSucCantidad = new bool[] {false} ;
         AV14EmpRazSocial = "";
         // Starting casa principal value before any S111 lookup; "N" does not match the "S" test
         // used in the counts.
         AV21EmpCasaPrincipal = "N";
         AV20EmpRuc = "";
         AV22EmpNomSucursal = "";
         P01G15_A2147LicInhMes = new short[1] ;
         P01G15_A2146LicInhAno = new short[1] ;
         P01G15_A1574SocSequencial = new long[1] ;
         P01G15_A2150LicInhDetCodDGI = new short[1] ;
         P01G15_A2148LicInhCantidad = new long[1] ;
         P01G15_A2159LicInhCasPriCantidad = new long[1] ;
         P01G15_n2159LicInhCasPriCantidad = new bool[] {false} ;
         P01G15_A2160LicInhSucCantidad = new long[1] ;
         P01G15_n2160LicInhSucCantidad = new bool[] {false} ;
         P01G15_A1577SocRazaoSocial = new string[] {""} ;
         P01G15_A2151LicInhDetEmpCodigo = new long[1] ;
         P01G15_A2152LicInhDetNombreSucursal = new string[] {""} ;
         P01G15_A2149LicInhDetRUT = new string[] {""} ;
         P01G15_A2153LicInhDetCasaPrincipal = new string[] {""} ;
         A2152LicInhDetNombreSucursal = "";
         A2149LicInhDetRUT = "";
         A2153LicInhDetCasaPrincipal = "";
         P01G16_A1EmpCodigo = new long[1] ;
         P01G16_A156EmpRuc = new string[] {""} ;
         P01G16_A2132EmpCasaPrincipal = new string[] {""} ;
         P01G16_A563EmpNomSucursal = new string[] {""} ;
         A156EmpRuc = "";
         A2132EmpCasaPrincipal = "";
         A563EmpNomSucursal = "";
         OV21EmpCasaPrincipal = "";
         P01G17_A156EmpRuc = new string[] {""} ;
         P01G17_A810EmpRazSocial = new string[] {""} ;
         A810EmpRazSocial = "";
         P01G18_A1807SocLicTipoDorraVia = new short[1] ;
         P01G18_A1810SolLicMes = new short[1] ;
         P01G18_A1809SocLicAno = new short[1] ;
         P01G18_A1574SocSequencial = new long[1] ;
         P01G18_A1829SocLicSequencial = new long[1] ;
         AV27collectionLisHistSecuencial = new GxSimpleCollection<long>();
         P01G19_A1829SocLicSequencial = new long[1] ;
         P01G19_A1814LisHistSecuencial = new long[1] ;
         AV28auxIniDate = DateTime.MinValue;
         AV29auxFinDate = DateTime.MinValue;
         // Fallback limits used when the parameter cursor returns no rows: the window ends on day
         // 5, and the activation limit is 20.
         AV30ParDiaLimiteInactivaciones = 5;
         A1815LicHistFechaHoraAccion = (DateTime)(DateTime.MinValue);
         P01G110_A1815LicHistFechaHoraAccion = new DateTime[] {DateTime.MinValue} ;
         P01G110_A1818LicHistAccion = new short[1] ;
         P01G110_A1821LicHistEmpCodigo = new long[1] ;
         P01G110_A1814LisHistSecuencial = new long[1] ;
         AV31LicHistFechaHoraAccion = (DateTime)(DateTime.MinValue);
         AV32endOfMonth = DateTime.MinValue;
         P01G111_A1815LicHistFechaHoraAccion = new DateTime[] {DateTime.MinValue} ;
         P01G111_A1818LicHistAccion = new short[1] ;
         P01G111_A1821LicHistEmpCodigo = new long[1] ;
         P01G111_A1814LisHistSecuencial = new long[1] ;
         P01G112_A1837ParDiaLimiteActivaciones = new short[1] ;
         P01G112_A1836ParDiaLimiteInactivaciones = new short[1] ;
         P01G112_A224ParCodigo = new long[1] ;
         AV33ParDiaLimiteActivaciones = 20;
         AV39auxSDTDadosActivacionesLicencias = new GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item>( context, "Item", "");
         P01G113_A2107LicMes = new short[1] ;
         P01G113_A2106LicAno = new short[1] ;
         P01G113_A1574SocSequencial = new long[1] ;
         P01G113_A2109LicDetEmpCodigo = new long[1] ;
         P01G114_A1807SocLicTipoDorraVia = new short[1] ;
         P01G114_A1810SolLicMes = new short[1] ;
         P01G114_A1809SocLicAno = new short[1] ;
         P01G114_A1574SocSequencial = new long[1] ;
         P01G114_A1829SocLicSequencial = new long[1] ;
         P01G115_A1829SocLicSequencial = new long[1] ;
         P01G115_A1814LisHistSecuencial = new long[1] ;
         P01G116_A1815LicHistFechaHoraAccion = new DateTime[] {DateTime.MinValue} ;
         P01G116_A1818LicHistAccion = new short[1] ;
         P01G116_A1830LicHistCodDGISuc = new short[1] ;
         P01G116_A1814LisHistSecuencial = new long[1] ;
         P01G117_A1815LicHistFechaHoraAccion = new DateTime[] {DateTime.MinValue} ;
         P01G117_A1818LicHistAccion = new short[1] ;
         P01G117_A1830LicHistCodDGISuc = new short[1] ;
         P01G117_A1814LisHistSecuencial = new long[1] ;
         P01G118_A2147LicInhMes = new short[1] ;
         P01G118_A2146LicInhAno = new short[1] ;
         P01G118_A1574SocSequencial = new long[1] ;
         P01G118_A2150LicInhDetCodDGI = new short[1] ;
         P01G118_A2153LicInhDetCasaPrincipal = new string[] {""} ;
         P01G118_A2149LicInhDetRUT = new string[] {""} ;
         // Created last, because it receives the buffer arrays above. The position of each inner
         // array matches the cursor index (0 to 16) used in the execute calls, so adding or moving
         // a cursor means keeping the two in step.
         pr_default = new DataStoreProvider(context, new pnuc688__default(),
            new Object[][] {
                new Object[] {
               P01G12_A2107LicMes, P01G12_A2106LicAno, P01G12_A1574SocSequencial, P01G12_A2108LicCantidad, P01G12_A2157LicCasPriCantidad, P01G12_n2157LicCasPriCantidad, P01G12_A2158LicSucCantidad, P01G12_n2158LicSucCantidad, P01G12_A1577SocRazaoSocial
               }
               , new Object[] {
               P01G13_A2147LicInhMes, P01G13_A2146LicInhAno, P01G13_A1574SocSequencial, P01G13_A2148LicInhCantidad, P01G13_A2159LicInhCasPriCantidad, P01G13_n2159LicInhCasPriCantidad, P01G13_A2160LicInhSucCantidad, P01G13_n2160LicInhSucCantidad, P01G13_A1577SocRazaoSocial
               }
               , new Object[] {
               P01G14_A2107LicMes, P01G14_A2106LicAno, P01G14_A1574SocSequencial, P01G14_A2109LicDetEmpCodigo, P01G14_A1577SocRazaoSocial, P01G14_A2108LicCantidad, P01G14_A2157LicCasPriCantidad, P01G14_n2157LicCasPriCantidad, P01G14_A2158LicSucCantidad, P01G14_n2158LicSucCantidad
               }
               , new Object[] {
               P01G15_A2147LicInhMes, P01G15_A2146LicInhAno, P01G15_A1574SocSequencial, P01G15_A2150LicInhDetCodDGI, P01G15_A2148LicInhCantidad, P01G15_A2159LicInhCasPriCantidad, P01G15_n2159LicInhCasPriCantidad, P01G15_A2160LicInhSucCantidad, P01G15_n2160LicInhSucCantidad, P01G15_A1577SocRazaoSocial,
               P01G15_A2151LicInhDetEmpCodigo, P01G15_A2152LicInhDetNombreSucursal, P01G15_A2149LicInhDetRUT, P01G15_A2153LicInhDetCasaPrincipal
               }
               , new Object[] {
               P01G16_A1EmpCodigo, P01G16_A156EmpRuc, P01G16_A2132EmpCasaPrincipal, P01G16_A563EmpNomSucursal
               }
               , new Object[] {
               P01G17_A156EmpRuc, P01G17_A810EmpRazSocial
               }
               , new Object[] {
               P01G18_A1807SocLicTipoDorraVia, P01G18_A1810SolLicMes, P01G18_A1809SocLicAno, P01G18_A1574SocSequencial, P01G18_A1829SocLicSequencial
               }
               , new Object[] {
               P01G19_A1829SocLicSequencial, P01G19_A1814LisHistSecuencial
               }
               , new Object[] {
               P01G110_A1815LicHistFechaHoraAccion, P01G110_A1818LicHistAccion, P01G110_A1821LicHistEmpCodigo, P01G110_A1814LisHistSecuencial
               }
               , new Object[] {
               P01G111_A1815LicHistFechaHoraAccion, P01G111_A1818LicHistAccion, P01G111_A1821LicHistEmpCodigo, P01G111_A1814LisHistSecuencial
               }
               , new Object[] {
               P01G112_A1837ParDiaLimiteActivaciones, P01G112_A1836ParDiaLimiteInactivaciones, P01G112_A224ParCodigo
               }
               , new Object[] {
               P01G113_A2107LicMes, P01G113_A2106LicAno, P01G113_A1574SocSequencial, P01G113_A2109LicDetEmpCodigo
               }
               , new Object[] {
               P01G114_A1807SocLicTipoDorraVia, P01G114_A1810SolLicMes, P01G114_A1809SocLicAno, P01G114_A1574SocSequencial, P01G114_A1829SocLicSequencial
               }
               , new Object[] {
               P01G115_A1829SocLicSequencial, P01G115_A1814LisHistSecuencial
               }
               , new Object[] {
               P01G116_A1815LicHistFechaHoraAccion, P01G116_A1818LicHistAccion, P01G116_A1830LicHistCodDGISuc, P01G116_A1814LisHistSecuencial
               }
               , new Object[] {
               P01G117_A1815LicHistFechaHoraAccion, P01G117_A1818LicHistAccion, P01G117_A1830LicHistCodDGISuc, P01G117_A1814LisHistSecuencial
               }
               , new Object[] {
               P01G118_A2147LicInhMes, P01G118_A2146LicInhAno, P01G118_A1574SocSequencial, P01G118_A2150LicInhDetCodDGI, P01G118_A2153LicInhDetCasaPrincipal, P01G118_A2149LicInhDetRUT
               }
            }
         );
      }

      /// <summary>
      /// Report inputs copied in by execute: year and month filter every cursor, and the report
      /// type picks the branch.
      /// </summary>
      private short AV17LicAno ;
      private short AV18LicMes ;
      private short AV15TipoInforme ;
      private short A2106LicAno ;
      private short A2107LicMes ;
      private short A2146LicInhAno ;
      private short A2147LicInhMes ;
      private short A2150LicInhDetCodDGI ;
      private short AV43auxLicHistCodDGISuc ;
      private short A1807SocLicTipoDorraVia ;
      private short A1810SolLicMes ;
      private short A1809SocLicAno ;
      /// <summary>
      /// Day limit loaded by S131; used as the last day of the history window in S121 and S151.
      /// </summary>
      private short AV30ParDiaLimiteInactivaciones ;
      private short A1818LicHistAccion ;
      private short A1837ParDiaLimiteActivaciones ;
      private short A1836ParDiaLimiteInactivaciones ;
      private short OV30ParDiaLimiteInactivaciones ;
      private short OV33ParDiaLimiteActivaciones ;
      private short AV33ParDiaLimiteActivaciones ;
      private short A1830LicHistCodDGISuc ;
      private int AV48GXV1 ;
      private int AV58GXV2 ;
      private int AV64GXV3 ;
      private long AV8SocSequencial ;
      private long A1574SocSequencial ;
      private long A2108LicCantidad ;
      private long A2157LicCasPriCantidad ;
      private long A2158LicSucCantidad ;
      /// <summary>
      /// Society key passed from the row loops to the subroutines through this shared field.
      /// </summary>
      private long AV24auxSocSequencial ;
      private long AV34LicCantidad ;
      private long AV35LicCasPriCantidad ;
      private long AV36LicSucCantidad ;
      private long A2148LicInhCantidad ;
      private long A2159LicInhCasPriCantidad ;
      private long A2160LicInhSucCantidad ;
      private long AV42LicInhCantidad ;
      private long AV41LicInhCasPriCantidad ;
      private long AV40LicInhSucCantidad ;
      private long A2109LicDetEmpCodigo ;
      private long AV25auxEmpCodigo ;
      private long AV19EmpCodigo ;
      private long A2151LicInhDetEmpCodigo ;
      private long A1EmpCodigo ;
      private long A1829SocLicSequencial ;
      private long AV26SocLicSequencial ;
      private long A1814LisHistSecuencial ;
      private long A1821LicHistEmpCodigo ;
      private long A224ParCodigo ;
      private string AV20EmpRuc ;
      private string A2149LicInhDetRUT ;
      private string A156EmpRuc ;
      private DateTime A1815LicHistFechaHoraAccion ;
      private DateTime AV31LicHistFechaHoraAccion ;
      private DateTime AV28auxIniDate ;
      private DateTime AV29auxFinDate ;
      private DateTime AV32endOfMonth ;
      private bool AV37isUseDateParams ;
      private bool n2157LicCasPriCantidad ;
      private bool n2158LicSucCantidad ;
      /// <summary>
      /// Early-return signal for the S-subroutines: each sets it false on entry, and callers test
      /// it right after the call.
      /// </summary>
      private bool returnInSub ;
      private bool n2159LicInhCasPriCantidad ;
      private bool n2160LicInhSucCantidad ;
      /// <summary>
      /// Result of S121 or S151, read by the detail loops and by S141 and S161.
      /// </summary>
      private bool AV23isInativada ;
      private string A1577SocRazaoSocial ;
      private string AV14EmpRazSocial ;
      private string AV21EmpCasaPrincipal ;
      private string AV22EmpNomSucursal ;
      private string A2152LicInhDetNombreSucursal ;
      private string A2153LicInhDetCasaPrincipal ;
      private string A2132EmpCasaPrincipal ;
      private string A563EmpNomSucursal ;
      private string OV21EmpCasaPrincipal ;
      private string A810EmpRazSocial ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> AV16SDTDadosActivacionesLicencias ;
      private IDataStoreProvider pr_default ;
      private short[] P01G12_A2107LicMes ;
      private short[] P01G12_A2106LicAno ;
      private long[] P01G12_A1574SocSequencial ;
      private long[] P01G12_A2108LicCantidad ;
      private long[] P01G12_A2157LicCasPriCantidad ;
      private bool[] P01G12_n2157LicCasPriCantidad ;
      private long[] P01G12_A2158LicSucCantidad ;
      private bool[] P01G12_n2158LicSucCantidad ;
      private string[] P01G12_A1577SocRazaoSocial ;
      /// <summary>
      /// Working item shared by ExecutePrivate, S141 and S161; each assignment replaces the
      /// reference for whichever routine reads it next.
      /// </summary>
      private SdtSDTDadosActivacionesLicencias_Item AV12Item ;
      private short[] P01G13_A2147LicInhMes ;
      private short[] P01G13_A2146LicInhAno ;
      private long[] P01G13_A1574SocSequencial ;
      private long[] P01G13_A2148LicInhCantidad ;
      private long[] P01G13_A2159LicInhCasPriCantidad ;
      private bool[] P01G13_n2159LicInhCasPriCantidad ;
      private long[] P01G13_A2160LicInhSucCantidad ;
      private bool[] P01G13_n2160LicInhSucCantidad ;
      private string[] P01G13_A1577SocRazaoSocial ;
      private short[] P01G14_A2107LicMes ;
      private short[] P01G14_A2106LicAno ;
      private long[] P01G14_A1574SocSequencial ;
      private long[] P01G14_A2109LicDetEmpCodigo ;
      private string[] P01G14_A1577SocRazaoSocial ;
      private long[] P01G14_A2108LicCantidad ;
      private long[] P01G14_A2157LicCasPriCantidad ;
      private bool[] P01G14_n2157LicCasPriCantidad ;
      private long[] P01G14_A2158LicSucCantidad ;
      private bool[] P01G14_n2158LicSucCantidad ;
      private short[] P01G15_A2147LicInhMes ;
      private short[] P01G15_A2146LicInhAno ;
      private long[] P01G15_A1574SocSequencial ;
      private short[] P01G15_A2150LicInhDetCodDGI ;
      private long[] P01G15_A2148LicInhCantidad ;
      private long[] P01G15_A2159LicInhCasPriCantidad ;
      private bool[] P01G15_n2159LicInhCasPriCantidad ;
      private long[] P01G15_A2160LicInhSucCantidad ;
      private bool[] P01G15_n2160LicInhSucCantidad ;
      private string[] P01G15_A1577SocRazaoSocial ;
      private long[] P01G15_A2151LicInhDetEmpCodigo ;
      private string[] P01G15_A2152LicInhDetNombreSucursal ;
      private string[] P01G15_A2149LicInhDetRUT ;
      private string[] P01G15_A2153LicInhDetCasaPrincipal ;
      private long[] P01G16_A1EmpCodigo ;
      private string[] P01G16_A156EmpRuc ;
      private string[] P01G16_A2132EmpCasaPrincipal ;
      private string[] P01G16_A563EmpNomSucursal ;
      private string[] P01G17_A156EmpRuc ;
      private string[] P01G17_A810EmpRazSocial ;
      private short[] P01G18_A1807SocLicTipoDorraVia ;
      private short[] P01G18_A1810SolLicMes ;
      private short[] P01G18_A1809SocLicAno ;
      private long[] P01G18_A1574SocSequencial ;
      private long[] P01G18_A1829SocLicSequencial ;
      /// <summary>
      /// History sequence numbers for the current society and month, rebuilt by S121 and S151 and
      /// handed to the history cursors as a filter.
      /// </summary>
      private GxSimpleCollection<long> AV27collectionLisHistSecuencial ;
      private long[] P01G19_A1829SocLicSequencial ;
      private long[] P01G19_A1814LisHistSecuencial ;
      private DateTime[] P01G110_A1815LicHistFechaHoraAccion ;
      private short[] P01G110_A1818LicHistAccion ;
      private long[] P01G110_A1821LicHistEmpCodigo ;
      private long[] P01G110_A1814LisHistSecuencial ;
      private DateTime[] P01G111_A1815LicHistFechaHoraAccion ;
      private short[] P01G111_A1818LicHistAccion ;
      private long[] P01G111_A1821LicHistEmpCodigo ;
      private long[] P01G111_A1814LisHistSecuencial ;
      private short[] P01G112_A1837ParDiaLimiteActivaciones ;
      private short[] P01G112_A1836ParDiaLimiteInactivaciones ;
      private long[] P01G112_A224ParCodigo ;
      /// <summary>
      /// Scratch list used only inside S141 and S161 to count unflagged rows.
      /// </summary>
      private GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> AV39auxSDTDadosActivacionesLicencias ;
      private short[] P01G113_A2107LicMes ;
      private short[] P01G113_A2106LicAno ;
      private long[] P01G113_A1574SocSequencial ;
      private long[] P01G113_A2109LicDetEmpCodigo ;
      private short[] P01G114_A1807SocLicTipoDorraVia ;
      private short[] P01G114_A1810SolLicMes ;
      private short[] P01G114_A1809SocLicAno ;
      private long[] P01G114_A1574SocSequencial ;
      private long[] P01G114_A1829SocLicSequencial ;
      private long[] P01G115_A1829SocLicSequencial ;
      private long[] P01G115_A1814LisHistSecuencial ;
      private DateTime[] P01G116_A1815LicHistFechaHoraAccion ;
      private short[] P01G116_A1818LicHistAccion ;
      private short[] P01G116_A1830LicHistCodDGISuc ;
      private long[] P01G116_A1814LisHistSecuencial ;
      private DateTime[] P01G117_A1815LicHistFechaHoraAccion ;
      private short[] P01G117_A1818LicHistAccion ;
      private short[] P01G117_A1830LicHistCodDGISuc ;
      private long[] P01G117_A1814LisHistSecuencial ;
      private short[] P01G118_A2147LicInhMes ;
      private short[] P01G118_A2146LicInhAno ;
      private long[] P01G118_A1574SocSequencial ;
      private short[] P01G118_A2150LicInhDetCodDGI ;
      private string[] P01G118_A2153LicInhDetCasaPrincipal ;
      private string[] P01G118_A2149LicInhDetRUT ;
      /// <summary>
      /// Out target for the call that executeUdp makes to execute.
      /// </summary>
      private GXBaseCollection<SdtSDTDadosActivacionesLicencias_Item> aP5_SDTDadosActivacionesLicencias ;
   }

}
