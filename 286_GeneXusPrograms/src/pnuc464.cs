/*
 * Builds the list of companies a logged-in user may switch between and stores it, with the
 * selected company, in the shared globals object passed by reference. The user type picks one of
 * three cursors: "A" reads every company, "P" reads the companies joined to the globals' partner
 * key, and any other value reads the companies joined to the logged-in user code. Each row whose
 * code is not in the exclusion collection becomes an item, and its branch value comes from
 * pnuc389. When pIsAddFirst is true, the first such item fills the globals' own company fields and
 * later items go into Empresas until that list holds 11. The helper class defines the five SQL
 * cursors and copies each fetched row into one-element buffers, which initialize registers with
 * the data store provider in the same index order.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure whose whole result is written back into the SdtVariaveisGlobais instance; all
   /// working values live in fields that the subroutines S111 to S141 read and write.
   /// </summary>
   public class pnuc464 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and marks itself as
      /// main so cleanup also closes the connections.
      /// </summary>
      public pnuc464( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its connections; IsMain false keeps cleanup
      /// from closing them.
      /// </summary>
      public pnuc464( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Stores the arguments in fields, allocates buffers and cursors in initialize, runs the
      /// query loop, then hands the possibly updated globals back through the ref parameter.
      /// </summary>
      public void execute( string aP0_TipoUsuario ,
                           GxSimpleCollection<long> aP1_collectionEmpCodigo ,
                           bool aP2_pIsAddFirst ,
                           ref SdtVariaveisGlobais aP3_VariaveisGlobais )
      {
         this.AV23TipoUsuario = aP0_TipoUsuario;
         this.AV11collectionEmpCodigo = aP1_collectionEmpCodigo;
         this.AV25pIsAddFirst = aP2_pIsAddFirst;
         this.AV22VariaveisGlobais = aP3_VariaveisGlobais;
         initialize();
         ExecutePrivate();
         // Copies back the field reference because ExecutePrivate and S111 work on
         // AV22VariaveisGlobais, not on the parameter.
         aP3_VariaveisGlobais=this.AV22VariaveisGlobais;
      }

      /// <summary>
      /// Wraps execute, passing the aP3_VariaveisGlobais field as the ref argument, and returns the
      /// globals object that execute leaves in AV22VariaveisGlobais.
      /// </summary>
      public SdtVariaveisGlobais executeUdp( string aP0_TipoUsuario ,
                                             GxSimpleCollection<long> aP1_collectionEmpCodigo ,
                                             bool aP2_pIsAddFirst )
      {
         execute(aP0_TipoUsuario, aP1_collectionEmpCodigo, aP2_pIsAddFirst, ref aP3_VariaveisGlobais);
         return AV22VariaveisGlobais ;
      }

      /// <summary>
      /// Same inputs as execute, but the work goes through the base class's SubmitImpl instead of
      /// calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_TipoUsuario ,
                                 GxSimpleCollection<long> aP1_collectionEmpCodigo ,
                                 bool aP2_pIsAddFirst ,
                                 ref SdtVariaveisGlobais aP3_VariaveisGlobais )
      {
         this.AV23TipoUsuario = aP0_TipoUsuario;
         this.AV11collectionEmpCodigo = aP1_collectionEmpCodigo;
         this.AV25pIsAddFirst = aP2_pIsAddFirst;
         this.AV22VariaveisGlobais = aP3_VariaveisGlobais;
         SubmitImpl();
         aP3_VariaveisGlobais=this.AV22VariaveisGlobais;
      }

      /// <summary>
      /// Each branch loops over its cursor until the status is 101, which ends the loop when no
      /// rows remain. Every row goes through the same steps: an exclusion check, then building an
      /// item, then S121 and S111.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Works on a copy so the caller's flag stays unchanged. The copy is cleared as soon as
         // the first item is added.
         AV18isAddFirst = AV25pIsAddFirst;
         AV27UsrCodigo = AV22VariaveisGlobais.gxTpr_Usuariologado;
         AV28UsrChaveParceiro = AV22VariaveisGlobais.gxTpr_Usrchaveparceiro;
         // Type "A" reads all companies with no filter. Only the company name, RUC, status and
         // code come from the row, so S131 and S141 look up the legal name and environment
         // separately.
         if ( StringUtil.StrCmp(AV23TipoUsuario, "A") == 0 )
         {
            /* Using cursor P01472 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1285EmpSucStatus = P01472_A1285EmpSucStatus[0];
               A1EmpCodigo = P01472_A1EmpCodigo[0];
               A156EmpRuc = P01472_A156EmpRuc[0];
               A563EmpNomSucursal = P01472_A563EmpNomSucursal[0];
               AV14EmpCodigo = A1EmpCodigo;
               AV16EmpRuc = A156EmpRuc;
               AV17isAdd = true;
               /* Using for */
               AV30GXV1 = 1;
               // Linear search of the 1-based exclusion collection. isAdd ends false only when a
               // match breaks out, so an empty collection keeps every row.
               while ( AV30GXV1 <= AV11collectionEmpCodigo.Count )
               {
                  AV19ItemEmpCodigo = AV11collectionEmpCodigo.GetNumeric(AV30GXV1);
                  if ( AV19ItemEmpCodigo == AV14EmpCodigo )
                  {
                     AV17isAdd = false;
                     if (true) break;
                  }
                  // Reset on each mismatch so that only a break on a match can leave the flag
                  // false.
                  AV17isAdd = true;
                  AV30GXV1 = (int)(AV30GXV1+1);
               }
               if ( AV17isAdd )
               {
                  AV9AuxEmpCodigo = A1EmpCodigo;
                  // The first row that passes the check gets AuxEmpCodigo 0, which S111 reads as
                  // "make this the selected company". Every later row keeps its own code, which
                  // sends it to the list. Example: exclusions {5}, rows 3, 5, 7 and the flag set:
                  // 3 becomes selected, 5 is skipped, and 7 is added to Empresas.
                  if ( AV18isAddFirst )
                  {
                     AV18isAddFirst = false;
                     AV9AuxEmpCodigo = 0;
                  }
                  AV15EmpresasItem = new SdtVariaveisGlobais_EmpresasItem(context);
                  AV15EmpresasItem.gxTpr_Codigoempresa = A1EmpCodigo;
                  AV15EmpresasItem.gxTpr_Nomeempresa = A563EmpNomSucursal;
                  AV15EmpresasItem.gxTpr_Rucempresa = A156EmpRuc;
                  AV15EmpresasItem.gxTpr_Empsucstatus = A1285EmpSucStatus;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  // When a subroutine asks for an early exit, the open cursor is closed and
                  // cleanup runs before leaving.
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     this.cleanup();
                     if (true) return;
                  }
                  // S121 must run before this line because it fills AV13DGISucursal from
                  // AV14EmpCodigo, which here still holds this row's code.
                  AV15EmpresasItem.gxTpr_Coddgisucursalempresa = AV13DGISucursal;
                  /* Execute user subroutine: S131 */
                  S131 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     this.cleanup();
                     if (true) return;
                  }
                  // S131 searches by AV16EmpRuc, so the legal name is the one from the
                  // lowest-coded company with the same RUC, or empty if none is found.
                  AV15EmpresasItem.gxTpr_Emprazsocial = AV10AuxEmpRazSocial;
                  /* Execute user subroutine: S141 */
                  S141 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     this.cleanup();
                     if (true) return;
                  }
                  // S141 re-reads the environment by code; it stays 0 when no row matches.
                  AV15EmpresasItem.gxTpr_Empambiente = AV8AuxEmpAmbiente;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     this.cleanup();
                     if (true) return;
                  }
               }
               // Checked after every row, added or not, so reading stops as soon as the list
               // reaches 11 entries. The selected company from S111 is not in the list, so with
               // pIsAddFirst up to 12 companies are used.
               if ( AV22VariaveisGlobais.gxTpr_Empresas.Count == 11 )
               {
                  if (true) break;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         else
         {
            // Type "P" is filtered by the partner key taken from the globals. Anything that is
            // neither "A" nor "P" falls through to the per-user query.
            if ( StringUtil.StrCmp(AV23TipoUsuario, "P") == 0 )
            {
               /* Using cursor P01473 */
               pr_default.execute(1, new Object[] {AV28UsrChaveParceiro});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A508EmpChaveParceiro = P01473_A508EmpChaveParceiro[0];
                  A1285EmpSucStatus = P01473_A1285EmpSucStatus[0];
                  A1EmpCodigo = P01473_A1EmpCodigo[0];
                  A156EmpRuc = P01473_A156EmpRuc[0];
                  A810EmpRazSocial = P01473_A810EmpRazSocial[0];
                  A451EmpAmbiente = P01473_A451EmpAmbiente[0];
                  A563EmpNomSucursal = P01473_A563EmpNomSucursal[0];
                  A169ProCodigo = P01473_A169ProCodigo[0];
                  // Legal name and environment come from the join, so this branch does not call
                  // S131 or S141.
                  A1285EmpSucStatus = P01473_A1285EmpSucStatus[0];
                  A156EmpRuc = P01473_A156EmpRuc[0];
                  A563EmpNomSucursal = P01473_A563EmpNomSucursal[0];
                  A810EmpRazSocial = P01473_A810EmpRazSocial[0];
                  AV14EmpCodigo = A1EmpCodigo;
                  AV16EmpRuc = A156EmpRuc;
                  AV17isAdd = true;
                  /* Using for */
                  AV32GXV2 = 1;
                  while ( AV32GXV2 <= AV11collectionEmpCodigo.Count )
                  {
                     // This search reuses AV14EmpCodigo as the loop variable, so after the loop it
                     // holds the last collection item it examined, not the row's code.
                     AV14EmpCodigo = AV11collectionEmpCodigo.GetNumeric(AV32GXV2);
                     if ( A1EmpCodigo == AV14EmpCodigo )
                     {
                        AV17isAdd = false;
                        if (true) break;
                     }
                     AV17isAdd = true;
                     AV32GXV2 = (int)(AV32GXV2+1);
                  }
                  if ( AV17isAdd )
                  {
                     AV9AuxEmpCodigo = A1EmpCodigo;
                     if ( AV18isAddFirst )
                     {
                        AV18isAddFirst = false;
                        AV9AuxEmpCodigo = 0;
                     }
                     AV15EmpresasItem = new SdtVariaveisGlobais_EmpresasItem(context);
                     AV15EmpresasItem.gxTpr_Codigoempresa = A1EmpCodigo;
                     AV15EmpresasItem.gxTpr_Nomeempresa = A563EmpNomSucursal;
                     AV15EmpresasItem.gxTpr_Rucempresa = A156EmpRuc;
                     AV15EmpresasItem.gxTpr_Emprazsocial = A810EmpRazSocial;
                     AV15EmpresasItem.gxTpr_Empsucstatus = A1285EmpSucStatus;
                     AV15EmpresasItem.gxTpr_Empambiente = A451EmpAmbiente;
                     // Restores the row's code, because S121 passes AV14EmpCodigo to pnuc389 and
                     // the search above overwrote it.
                     AV14EmpCodigo = A1EmpCodigo;
                     /* Execute user subroutine: S121 */
                     S121 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        this.cleanup();
                        if (true) return;
                     }
                     AV15EmpresasItem.gxTpr_Coddgisucursalempresa = AV13DGISucursal;
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        this.cleanup();
                        if (true) return;
                     }
                  }
                  if ( AV22VariaveisGlobais.gxTpr_Empresas.Count == 11 )
                  {
                     if (true) break;
                  }
                  pr_default.readNext(1);
               }
               pr_default.close(1);
            }
            else
            {
               /* Using cursor P01474 */
               pr_default.execute(2, new Object[] {AV27UsrCodigo});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A491UsrCodigo = P01474_A491UsrCodigo[0];
                  A1285EmpSucStatus = P01474_A1285EmpSucStatus[0];
                  A1EmpCodigo = P01474_A1EmpCodigo[0];
                  A156EmpRuc = P01474_A156EmpRuc[0];
                  A810EmpRazSocial = P01474_A810EmpRazSocial[0];
                  // Profile code from the user-company link, along with its null flag filled by
                  // getResults.
                  A8PerCodigo = P01474_A8PerCodigo[0];
                  n8PerCodigo = P01474_n8PerCodigo[0];
                  A451EmpAmbiente = P01474_A451EmpAmbiente[0];
                  A563EmpNomSucursal = P01474_A563EmpNomSucursal[0];
                  A169ProCodigo = P01474_A169ProCodigo[0];
                  A1285EmpSucStatus = P01474_A1285EmpSucStatus[0];
                  A156EmpRuc = P01474_A156EmpRuc[0];
                  A563EmpNomSucursal = P01474_A563EmpNomSucursal[0];
                  A810EmpRazSocial = P01474_A810EmpRazSocial[0];
                  A491UsrCodigo = P01474_A491UsrCodigo[0];
                  A8PerCodigo = P01474_A8PerCodigo[0];
                  n8PerCodigo = P01474_n8PerCodigo[0];
                  AV14EmpCodigo = A1EmpCodigo;
                  AV16EmpRuc = A156EmpRuc;
                  AV17isAdd = true;
                  /* Using for */
                  AV34GXV3 = 1;
                  while ( AV34GXV3 <= AV11collectionEmpCodigo.Count )
                  {
                     AV19ItemEmpCodigo = AV11collectionEmpCodigo.GetNumeric(AV34GXV3);
                     if ( AV19ItemEmpCodigo == AV14EmpCodigo )
                     {
                        AV17isAdd = false;
                        if (true) break;
                     }
                     AV17isAdd = true;
                     AV34GXV3 = (int)(AV34GXV3+1);
                  }
                  if ( AV17isAdd )
                  {
                     AV9AuxEmpCodigo = A1EmpCodigo;
                     if ( AV18isAddFirst )
                     {
                        AV18isAddFirst = false;
                        AV9AuxEmpCodigo = 0;
                     }
                     AV15EmpresasItem = new SdtVariaveisGlobais_EmpresasItem(context);
                     AV15EmpresasItem.gxTpr_Codigoempresa = A1EmpCodigo;
                     AV15EmpresasItem.gxTpr_Nomeempresa = A563EmpNomSucursal;
                     AV15EmpresasItem.gxTpr_Rucempresa = A156EmpRuc;
                     AV15EmpresasItem.gxTpr_Emprazsocial = A810EmpRazSocial;
                     // Only this branch sets a profile code. S111 copies it into the globals when
                     // this item becomes the selected company, and then resets it to 0.
                     AV20PerCodigo = A8PerCodigo;
                     AV15EmpresasItem.gxTpr_Empsucstatus = A1285EmpSucStatus;
                     AV15EmpresasItem.gxTpr_Empambiente = A451EmpAmbiente;
                     AV14EmpCodigo = A1EmpCodigo;
                     /* Execute user subroutine: S121 */
                     S121 ();
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        this.cleanup();
                        if (true) return;
                     }
                     AV15EmpresasItem.gxTpr_Coddgisucursalempresa = AV13DGISucursal;
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        this.cleanup();
                        if (true) return;
                     }
                  }
                  if ( AV22VariaveisGlobais.gxTpr_Empresas.Count == 11 )
                  {
                     if (true) break;
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
         }
         // Runs on normal completion. Each early-exit path calls cleanup itself before returning.
         this.cleanup();
      }

      /// <summary>
      /// Routes the current item. AuxEmpCodigo 0 copies the item's fields into the globals'
      /// top-level company fields and sets AuxEmpCodigo to the item code. Any other value adds the
      /// item to Empresas.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         if ( 0 == AV9AuxEmpCodigo )
         {
            AV9AuxEmpCodigo = AV15EmpresasItem.gxTpr_Codigoempresa;
            AV22VariaveisGlobais.gxTpr_Codigoempresa = AV15EmpresasItem.gxTpr_Codigoempresa;
            AV22VariaveisGlobais.gxTpr_Nomeempresa = AV15EmpresasItem.gxTpr_Nomeempresa;
            AV22VariaveisGlobais.gxTpr_Rucempresa = AV15EmpresasItem.gxTpr_Rucempresa;
            AV22VariaveisGlobais.gxTpr_Emprazsocial = AV15EmpresasItem.gxTpr_Emprazsocial;
            AV22VariaveisGlobais.gxTpr_Coddgisucursalempresa = AV15EmpresasItem.gxTpr_Coddgisucursalempresa;
            AV22VariaveisGlobais.gxTpr_Empsucstatus = AV15EmpresasItem.gxTpr_Empsucstatus;
            // The profile fields are filled only on the selected-company path; in the "A" and "P"
            // branches the code is 0 and the name empty.
            AV22VariaveisGlobais.gxTpr_Perfilcodigo = AV20PerCodigo;
            AV22VariaveisGlobais.gxTpr_Perfilnome = AV21PerNome;
            AV22VariaveisGlobais.gxTpr_Empambiente = AV15EmpresasItem.gxTpr_Empambiente;
         }
         else
         {
            AV22VariaveisGlobais.gxTpr_Empresas.Add(AV15EmpresasItem, 0);
         }
         // Cleared after every item so a profile code from one row never leaks into the next.
         AV20PerCodigo = 0;
         AV21PerNome = "";
      }

      /// <summary>
      /// Gets the branch value for AV14EmpCodigo as of the date returned by pnuc140, with the time
      /// part cleared by ResetTime. Callers must set AV14EmpCodigo first.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         new pnuc140(context ).execute( out  AV12DataHoje) ;
         AV12DataHoje = DateTimeUtil.ResetTime( AV12DataHoje);
         // Seeds the out temporary with the previous value, then copies the result back into
         // AV13DGISucursal.
         GXt_int1 = AV13DGISucursal;
         new pnuc389(context ).execute( AV14EmpCodigo, AV12DataHoje, out  GXt_int1) ;
         AV13DGISucursal = GXt_int1;
      }

      /// <summary>
      /// Looks up a legal name by RUC through cursor 3; the result is empty when nothing matches.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         AV10AuxEmpRazSocial = "";
         /* Using cursor P01475 */
         pr_default.execute(3, new Object[] {AV16EmpRuc});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A156EmpRuc = P01475_A156EmpRuc[0];
            A810EmpRazSocial = P01475_A810EmpRazSocial[0];
            AV10AuxEmpRazSocial = A810EmpRazSocial;
            // The query already limits itself to TOP(1), and the break keeps only that first row.
            if (true) break;
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Looks up the environment by company code through cursor 4, with 0 as the default when
      /// there is no row.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         AV8AuxEmpAmbiente = 0;
         /* Using cursor P01476 */
         pr_default.execute(4, new Object[] {AV14EmpCodigo});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1EmpCodigo = P01476_A1EmpCodigo[0];
            A451EmpAmbiente = P01476_A451EmpAmbiente[0];
            A169ProCodigo = P01476_A169ProCodigo[0];
            AV8AuxEmpAmbiente = A451EmpAmbiente;
            if (true) break;
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Closes this procedure's cursors; connections are closed only for the standalone instance,
      /// and then ExitApp runs.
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
      /// Must run before ExecutePrivate: it creates the one-element buffers that each fetch
      /// overwrites in place, and the provider holding them.
      /// </summary>
      public override void initialize( )
      {
         AV28UsrChaveParceiro = "";
         P01472_A1285EmpSucStatus = new short[1] ;
         P01472_A1EmpCodigo = new long[1] ;
         P01472_A156EmpRuc = new string[] {""} ;
         P01472_A563EmpNomSucursal = new string[] {""} ;
         A156EmpRuc = "";
         A563EmpNomSucursal = "";
         AV16EmpRuc = "";
         AV15EmpresasItem = new SdtVariaveisGlobais_EmpresasItem(context);
         AV10AuxEmpRazSocial = "";
         P01473_A508EmpChaveParceiro = new string[] {""} ;
         P01473_A1285EmpSucStatus = new short[1] ;
         P01473_A1EmpCodigo = new long[1] ;
         P01473_A156EmpRuc = new string[] {""} ;
         P01473_A810EmpRazSocial = new string[] {""} ;
         P01473_A451EmpAmbiente = new short[1] ;
         P01473_A563EmpNomSucursal = new string[] {""} ;
         P01473_A169ProCodigo = new long[1] ;
         A508EmpChaveParceiro = "";
         A810EmpRazSocial = "";
         P01474_A491UsrCodigo = new long[1] ;
         P01474_A1285EmpSucStatus = new short[1] ;
         P01474_A1EmpCodigo = new long[1] ;
         P01474_A156EmpRuc = new string[] {""} ;
         P01474_A810EmpRazSocial = new string[] {""} ;
         P01474_A8PerCodigo = new long[1] ;
         P01474_n8PerCodigo = new bool[] {false} ;
         P01474_A451EmpAmbiente = new short[1] ;
         P01474_A563EmpNomSucursal = new string[] {""} ;
         P01474_A169ProCodigo = new long[1] ;
         AV21PerNome = "";
         AV12DataHoje = DateTime.MinValue;
         P01475_A156EmpRuc = new string[] {""} ;
         P01475_A810EmpRazSocial = new string[] {""} ;
         P01476_A1EmpCodigo = new long[1] ;
         P01476_A451EmpAmbiente = new short[1] ;
         P01476_A169ProCodigo = new long[1] ;
         // The outer array's position matches the cursor index used in pr_default.execute and in
         // getResults. Inside each group, the buffer order matches the buf slots that getResults
         // fills, so adding a column means changing all three places in step.
         pr_default = new DataStoreProvider(context, new pnuc464__default(),
            new Object[][] {
                new Object[] {
               P01472_A1285EmpSucStatus, P01472_A1EmpCodigo, P01472_A156EmpRuc, P01472_A563EmpNomSucursal
               }
               , new Object[] {
               P01473_A508EmpChaveParceiro, P01473_A1285EmpSucStatus, P01473_A1EmpCodigo, P01473_A156EmpRuc, P01473_A810EmpRazSocial, P01473_A451EmpAmbiente, P01473_A563EmpNomSucursal, P01473_A169ProCodigo
               }
               , new Object[] {
               P01474_A491UsrCodigo, P01474_A1285EmpSucStatus, P01474_A1EmpCodigo, P01474_A156EmpRuc, P01474_A810EmpRazSocial, P01474_A8PerCodigo, P01474_n8PerCodigo, P01474_A451EmpAmbiente, P01474_A563EmpNomSucursal, P01474_A169ProCodigo
               }
               , new Object[] {
               P01475_A156EmpRuc, P01475_A810EmpRazSocial
               }
               , new Object[] {
               P01476_A1EmpCodigo, P01476_A451EmpAmbiente, P01476_A169ProCodigo
               }
            }
         );
      }

      private short A1285EmpSucStatus ;
      private short AV13DGISucursal ;
      private short AV8AuxEmpAmbiente ;
      private short A451EmpAmbiente ;
      private short GXt_int1 ;
      private int AV30GXV1 ;
      private int AV32GXV2 ;
      private int AV34GXV3 ;
      private long AV27UsrCodigo ;
      private long A1EmpCodigo ;
      private long AV14EmpCodigo ;
      private long AV19ItemEmpCodigo ;
      /// <summary>
      /// 0 marks the item that should become the selected company; S111 replaces it with that
      /// item's code.
      /// </summary>
      private long AV9AuxEmpCodigo ;
      private long A169ProCodigo ;
      private long A491UsrCodigo ;
      private long A8PerCodigo ;
      private long AV20PerCodigo ;
      private string A156EmpRuc ;
      private string AV16EmpRuc ;
      private DateTime AV12DataHoje ;
      private bool AV25pIsAddFirst ;
      /// <summary>
      /// Working copy of the caller's flag that the first added company consumes.
      /// </summary>
      private bool AV18isAddFirst ;
      private bool AV17isAdd ;
      /// <summary>
      /// Cleared at the start of each subroutine and tested after every call to decide on an early
      /// exit.
      /// </summary>
      private bool returnInSub ;
      private bool n8PerCodigo ;
      private string AV23TipoUsuario ;
      private string AV28UsrChaveParceiro ;
      private string A563EmpNomSucursal ;
      private string AV10AuxEmpRazSocial ;
      private string A508EmpChaveParceiro ;
      private string A810EmpRazSocial ;
      private string AV21PerNome ;
      private GxSimpleCollection<long> AV11collectionEmpCodigo ;
      private IDataStoreProvider pr_default ;
      private short[] P01472_A1285EmpSucStatus ;
      private long[] P01472_A1EmpCodigo ;
      private string[] P01472_A156EmpRuc ;
      private string[] P01472_A563EmpNomSucursal ;
      private string[] P01473_A508EmpChaveParceiro ;
      private short[] P01473_A1285EmpSucStatus ;
      private long[] P01473_A1EmpCodigo ;
      private string[] P01473_A156EmpRuc ;
      private string[] P01473_A810EmpRazSocial ;
      private short[] P01473_A451EmpAmbiente ;
      private string[] P01473_A563EmpNomSucursal ;
      private long[] P01473_A169ProCodigo ;
      private long[] P01474_A491UsrCodigo ;
      private short[] P01474_A1285EmpSucStatus ;
      private long[] P01474_A1EmpCodigo ;
      private string[] P01474_A156EmpRuc ;
      private string[] P01474_A810EmpRazSocial ;
      private long[] P01474_A8PerCodigo ;
      private bool[] P01474_n8PerCodigo ;
      private short[] P01474_A451EmpAmbiente ;
      private string[] P01474_A563EmpNomSucursal ;
      private long[] P01474_A169ProCodigo ;
      private string[] P01475_A156EmpRuc ;
      private string[] P01475_A810EmpRazSocial ;
      private long[] P01476_A1EmpCodigo ;
      private short[] P01476_A451EmpAmbiente ;
      private long[] P01476_A169ProCodigo ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV22VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV15EmpresasItem ;
      /// <summary>
      /// Holder used only by executeUdp as the ref argument to execute.
      /// </summary>
      private SdtVariaveisGlobais aP3_VariaveisGlobais ;
   }

   /// <summary>
   /// Describes the SQL for the five cursors and how each fetched row maps into the buffers
   /// registered in initialize.
   /// </summary>
   public class pnuc464__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the cursors in definition order, so index n here is the n passed to
      /// pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Lazy build: the arrays are created only on the first call that finds def still null.
       if ( def == null )
       {
          Object[] prmP01472;
          prmP01472 = new Object[] {
          };
          Object[] prmP01473;
          // Parameter types and sizes here must match the values passed in ExecutePrivate and the
          // subroutines: a 1024-character partner key, 18-digit decimal codes, and a 14-character
          // RUC.
          prmP01473 = new Object[] {
          new ParDef("@AV28UsrChaveParceiro",GXType.NChar,1024,0)
          };
          Object[] prmP01474;
          prmP01474 = new Object[] {
          new ParDef("@AV27UsrCodigo",GXType.Decimal,18,0)
          };
          Object[] prmP01475;
          prmP01475 = new Object[] {
          new ParDef("@AV16EmpRuc",GXType.NChar,14,0)
          };
          Object[] prmP01476;
          prmP01476 = new Object[] {
          new ParDef("@AV14EmpCodigo",GXType.Decimal,18,0)
          };
          // The three list queries sort by EmpSucStatus descending and then EmpCodigo, which
          // decides the selected company and the list order. The two lookup queries wrap a TOP(1)
          // subquery.
          def= new CursorDef[] {
              new CursorDef("P01472", @"SELECT [EmpSucStatus], [EmpCodigo], [EmpRuc], [EmpNomSucursal] FROM [EMPRESAS] WITH (NOLOCK) ORDER BY [EmpSucStatus] DESC, [EmpCodigo]", true, GxErrorMask.GX_NOMASK, false, this,prmP01472,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01473", @"SELECT T1.[EmpChaveParceiro], T2.[EmpSucStatus], T2.[EmpCodigo], T2.[EmpRuc], T3.[EmpRazSocial], T2.[EmpAmbiente], T2.[EmpNomSucursal], T2.[ProCodigo] FROM ([PARCEIROSXEMPRESAS] T1 WITH (NOLOCK) INNER JOIN [EMPRESAS] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) INNER JOIN [EMPRESAS] T3 WITH (NOLOCK) ON T3.[EmpCodigo] = T2.[EmpCodigo] WHERE T1.[EmpChaveParceiro] = @AV28UsrChaveParceiro ORDER BY T2.[EmpSucStatus] DESC, T2.[EmpCodigo]", true, GxErrorMask.GX_NOMASK, false, this,prmP01473,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01474", "SELECT T1.[UsrCodigo], T2.[EmpSucStatus], T2.[EmpCodigo], T2.[EmpRuc], T3.[EmpRazSocial], T1.[PerCodigo], T2.[EmpAmbiente], T2.[EmpNomSucursal], T2.[ProCodigo] FROM [USUARIOSXEMPRESAS] T1 WITH (NOLOCK),  [EMPRESAS] T2 WITH (NOLOCK),  [EMPRESAS] T3 WITH (NOLOCK)  WHERE (T2.[EmpCodigo] = T1.[EmpCodigo]) AND (T3.[EmpCodigo] = T2.[EmpCodigo]) AND (T1.[UsrCodigo] = @AV27UsrCodigo) ORDER BY T2.[EmpSucStatus] DESC, T2.[EmpCodigo]",true, GxErrorMask.GX_NOMASK, false, this,prmP01474,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01475", @"SELECT [EmpRuc], [EmpRazSocial] FROM (SELECT TOP(1) [EmpRuc], [EmpRazSocial] FROM [EMPRESAS] WITH (NOLOCK) WHERE [EmpRuc] = @AV16EmpRuc ORDER BY [EmpCodigo]) T1 ORDER BY [EmpRuc]", false, GxErrorMask.GX_NOMASK, false, this,prmP01475,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01476", @"SELECT [EmpCodigo], [EmpAmbiente], [ProCodigo] FROM (SELECT TOP(1) [EmpCodigo], [EmpAmbiente], [ProCodigo] FROM [EMPRESAS] WITH (NOLOCK) WHERE [EmpCodigo] = @AV14EmpCodigo ORDER BY [EmpCodigo]) T1 ORDER BY [EmpCodigo]", false, GxErrorMask.GX_NOMASK, false, this,prmP01476,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into slot 0 of each buffer. Column ordinals start
    /// at 1, and fixed lengths of 14 and 15 apply to RUC and branch name.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0: four columns map one to one onto buf[0] through buf[3].
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 14);
                ((string[]) buf[3])[0] = rslt.getString(4, 15);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1024);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 14);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 15);
                ((long[]) buf[7])[0] = rslt.getLong(8);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 14);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                ((string[]) buf[8])[0] = rslt.getString(8, 15);
                ((long[]) buf[9])[0] = rslt.getLong(9);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 14);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

 }

}
