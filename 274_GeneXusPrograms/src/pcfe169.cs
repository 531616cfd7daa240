/*
 * Builds an SdtSDTTotComprovantes tree for one requested year from the rows of data-store cursor
 * 4, nesting month items, company items keyed by TCoRUC, and sucursal items that hold per-type
 * quantities. ExecutePrivate can first collect a company's RUT and sucursal codes through cursors
 * 0 and 1, then picks the RUC to query and calls S131, which walks cursor 4 with nested control
 * breaks on month, RUC and consecutive sucursal code. Each sucursal batch is buffered in
 * AV37SDTNUC029 and flushed by S168, which passes the stored text fields through pnuc397 and keeps
 * only items whose origin comes back as "E". S111, S124, S141 and S157 fill names and codes
 * through cursors 2, 3, 6 and 5, and every routine shares its state through instance fields and
 * the returnInSub flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

using System.Xml.Serialization;


using System.Web.UI;

namespace GeneXus.Programs
{
    public class pcfe169 : GXProcedure
    {
        /// <summary>
        /// Standalone entry: creates its own GxContext and loads the data stores, and sets IsMain
        /// so that cleanup also closes the connections this instance opened.
        /// </summary>
        public pcfe169()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
        }

        /// <summary>
        /// Nested entry: reuses the caller's context, and IsMain stays false so cleanup leaves the
        /// caller's connections open.
        /// </summary>
        public pcfe169(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Synchronous entry: copies the parameters into fields, runs initialize to allocate the
        /// cursor buffers and the provider, then ExecutePrivate, and hands back
        /// AV15SDTTotComprovantes through the out parameter.
        /// </summary>
        public void execute(long aP0_EmpCodigo,
                           string aP1_ChaveParceiro,
                           string aP2_pTCoRUC,
                           short aP3_TCoAno,
                           short aP4_TCoMes,
                           long aP5_EmpModComercial,
                           string aP6_ContabilizarRepDiario,
                           out SdtSDTTotComprovantes aP7_SDTTotComprovantes)
        {
            this.AV11EmpCodigo = aP0_EmpCodigo;
            this.AV9ChaveParceiro = aP1_ChaveParceiro;
            this.AV12pTCoRUC = aP2_pTCoRUC;
            this.AV21TCoAno = aP3_TCoAno;
            this.AV22TCoMes = aP4_TCoMes;
            this.AV25EmpModComercial = aP5_EmpModComercial;
            this.AV47ContabilizarRepDiario = aP6_ContabilizarRepDiario;
            // The result is created here and again at the start of ExecutePrivate, so the out
            // value is whatever object ExecutePrivate last assigned.
            this.AV15SDTTotComprovantes = new SdtSDTTotComprovantes(context) ;
            initialize();
            ExecutePrivate();
            aP7_SDTTotComprovantes=this.AV15SDTTotComprovantes;
        }

        /// <summary>
        /// Convenience wrapper around execute that returns the result tree instead of using an out
        /// parameter; the out slot is the aP7_SDTTotComprovantes field.
        /// </summary>
        public SdtSDTTotComprovantes executeUdp( long aP0_EmpCodigo,
                                                 string aP1_ChaveParceiro,
                                                 string aP2_pTCoRUC,
                                                 short aP3_TCoAno,
                                                 short aP4_TCoMes,
                                                 long aP5_EmpModComercial,
                                                 string aP6_ContabilizarRepDiario)
        {
            execute(aP0_EmpCodigo,aP1_ChaveParceiro,aP2_pTCoRUC,aP3_TCoAno,aP4_TCoMes,aP5_EmpModComercial,aP6_ContabilizarRepDiario, out aP7_SDTTotComprovantes);
            return AV15SDTTotComprovantes ;
        }

        /// <summary>
        /// Same parameter handling as execute, but runs through the framework's SubmitImpl instead
        /// of calling initialize and ExecutePrivate directly.
        /// </summary>
        public void executeSubmit(long aP0_EmpCodigo,
                                  string aP1_ChaveParceiro,
                                  string aP2_pTCoRUC,
                                  short aP3_TCoAno,
                                  short aP4_TCoMes,
                                  long aP5_EmpModComercial,
                                  string aP6_ContabilizarRepDiario,
                                  out SdtSDTTotComprovantes aP7_SDTTotComprovantes)
        {
            this.AV11EmpCodigo = aP0_EmpCodigo;
            this.AV9ChaveParceiro = aP1_ChaveParceiro;
            this.AV12pTCoRUC = aP2_pTCoRUC;
            this.AV21TCoAno = aP3_TCoAno;
            this.AV22TCoMes = aP4_TCoMes;
            this.AV25EmpModComercial = aP5_EmpModComercial;
            this.AV47ContabilizarRepDiario = aP6_ContabilizarRepDiario;
            this.AV15SDTTotComprovantes = new SdtSDTTotComprovantes(context) ;
            SubmitImpl();
            aP7_SDTTotComprovantes=this.AV15SDTTotComprovantes;
        }

        /// <summary>
        /// Main flow: optionally gather company data, resolve the RUC filter, fill one year item
        /// through S131, then append it to the result. The result therefore holds at most one year
        /// entry.
        /// </summary>
        protected override void ExecutePrivate()
        {
            AV15SDTTotComprovantes = new SdtSDTTotComprovantes(context);
            // An EmpCodigo of zero skips the company lookup entirely; AV13SDTRUTSucursais then
            // keeps its empty Rut and empty code collection, and the RUC comes only from the
            // parameter.
            if ( ! (0==AV11EmpCodigo) )
            {
               // Flag that records whether cursor 0 returned at least one row; it decides the
               // early exit below.
               AV52GXLvl8 = 0;
               // Passes the values from which cursor 0's dynamic query is built, including the
               // requested commercial mode and company code, before execute runs it.
               pr_default.dynParam(0, new Object[]{ new Object[]{
                                                    AV25EmpModComercial ,
                                                    A1580EmpModComercial ,
                                                    AV11EmpCodigo ,
                                                    A1EmpCodigo } ,
                                                    new int[]{
                                                    4, 4, 10, 4, 4
                                                    }
               });
               /* Using cursor P01GG2 */
               pr_default.execute(0, new Object[] {AV11EmpCodigo, AV25EmpModComercial});
               // Reads rows until getStatus reports 101; each row's columns are copied from the
               // one-element buffer arrays filled by the provider.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1580EmpModComercial = P01GG2_A1580EmpModComercial[0];
                  n1580EmpModComercial = P01GG2_n1580EmpModComercial[0];
                  A1EmpCodigo = P01GG2_A1EmpCodigo[0];
                  A156EmpRuc = P01GG2_A156EmpRuc[0];
                  A169ProCodigo = P01GG2_A169ProCodigo[0];
                  A156EmpRuc = P01GG2_A156EmpRuc[0];
                  AV52GXLvl8 = 1;
                  // One AV13SDTRUTSucursais object is reused for every row of cursor 0, so its Rut
                  // ends up holding the value from the last row read.
                  AV13SDTRUTSucursais.gxTpr_Rut = A156EmpRuc;
                  /* Using cursor P01GG3 */
                  pr_default.execute(1, new Object[] {AV11EmpCodigo});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A1EmpCodigo = P01GG3_A1EmpCodigo[0];
                     A1687EmpSucCodDGI = P01GG3_A1687EmpSucCodDGI[0];
                     A1688EmpSucFechaVigencia = P01GG3_A1688EmpSucFechaVigencia[0];
                     n1688EmpSucFechaVigencia = P01GG3_n1688EmpSucFechaVigencia[0];
                     A1691EmpSucSequencial = P01GG3_A1691EmpSucSequencial[0];
                     AV13SDTRUTSucursais.gxTpr_Coddgisucursalcollection.Add(A1687EmpSucCodDGI, 0);
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
                  // Adds the same AV13SDTRUTSucursais instance to the collection once per row of
                  // cursor 0.
                  AV14SDTRUTSucursaisCollection.Add(AV13SDTRUTSucursais, 0);
                  pr_default.readNext(0);
               }
               pr_default.close(0);
               // When the company lookup found nothing, the procedure ends with an empty result:
               // AV15 was freshly created and no year item is added.
               if ( AV52GXLvl8 == 0 )
               {
                  cleanup();
                  return;
               }
            }
            AV16SDTTotComprovantes_Anos = new SdtSDTTotComprovantes_AnosItem(context);
            AV16SDTTotComprovantes_Anos.gxTpr_Ano = AV21TCoAno;
            // The RUC filter defaults to the trimmed parameter. For example, an all-blank
            // parameter combined with a non-blank Rut from the company lookup makes the Rut the
            // filter instead.
            AV23TCoRUC = StringUtil.Trim( AV12pTCoRUC);
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV12pTCoRUC), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV13SDTRUTSucursais.gxTpr_Rut), "") != 0 ) )
            {
               AV23TCoRUC = AV13SDTRUTSucursais.gxTpr_Rut;
            }
            // S131 fills AV16SDTTotComprovantes_Anos.gxTpr_Meses in place; if it signals
            // returnInSub, the year item is not appended and cleanup runs immediately.
            S131 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
            AV15SDTTotComprovantes.gxTpr_Anos.Add(AV16SDTTotComprovantes_Anos, 0);
            cleanup();
         }

      /// <summary>
      /// Finds the display name for the sucursal code held in AV19SDTTotComprovantes_Sucursais. It
      /// scans cursor 2 rows for the current company RUC and, for each, asks S124 whether that
      /// company has the code. The name comes from the first company that does; when none does,
      /// AV8EmpNomSucursal stays empty.
      /// </summary>
      protected void S111( )
      {
         /* 'ACHASUCNAME' Routine */
         returnInSub = false;
         // Reset first so that a name from a previous sucursal never carries over when no match is
         // found.
         AV8EmpNomSucursal = "";
         // S124 reads AV30EmpSucCodDGI, so the code must be copied here before the loop calls it.
         AV30EmpSucCodDGI = AV19SDTTotComprovantes_Sucursais.gxTpr_Empcoddgisucursal;
         /* Using cursor P01GG4 */
         pr_default.execute(2, new Object[] {AV17SDTTotComprovantes_Empresas.gxTpr_Empruc});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A156EmpRuc = P01GG4_A156EmpRuc[0];
            A1EmpCodigo = P01GG4_A1EmpCodigo[0];
            A563EmpNomSucursal = P01GG4_A563EmpNomSucursal[0];
            // AV28AuxEmpCodigo is the input that S124 reads; it must be set before each call.
            AV28AuxEmpCodigo = A1EmpCodigo;
            S124 ();
            if (returnInSub)
            {
               pr_default.close(2);
               returnInSub = true;
               return;
            }
            // Stops at the first matching company, leaving cursor 2 to be closed after the loop.
            if ( AV29isSucursalCorreta )
            {
               AV8EmpNomSucursal = A563EmpNomSucursal;
               if (true) break;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Sets AV29isSucursalCorreta to true when cursor 3, executed with AV28AuxEmpCodigo and
      /// AV30EmpSucCodDGI, yields at least one row; the row's contents are otherwise ignored. Both
      /// inputs must be set by the caller beforehand.
      /// </summary>
      protected void S124( )
      {
         /* 'ISSUCCORRETA' Routine */
         returnInSub = false;
         // Cleared first so that the result of a previous call does not survive when cursor 3 is
         // empty.
         AV29isSucursalCorreta = false;
         /* Using cursor P01GG5 */
         pr_default.execute(3, new Object[] {AV28AuxEmpCodigo, AV30EmpSucCodDGI});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1687EmpSucCodDGI = P01GG5_A1687EmpSucCodDGI[0];
            A1EmpCodigo = P01GG5_A1EmpCodigo[0];
            A1688EmpSucFechaVigencia = P01GG5_A1688EmpSucFechaVigencia[0];
            n1688EmpSucFechaVigencia = P01GG5_n1688EmpSucFechaVigencia[0];
            A1691EmpSucSequencial = P01GG5_A1691EmpSucSequencial[0];
            AV29isSucursalCorreta = true;
            if (true) break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Fills the months of the year item from cursor 4. It first resolves the commercial-mode
      /// sigla through S141, then walks rows grouped by year, month and TCoRUC, building one
      /// company item per RUC group and handing each run of equal sucursal codes to S168.
      /// </summary>
      protected void S131( )
      {
         /* 'VIEWCOMPEMP' Routine */
         returnInSub = false;
         // S141 must run first, because AV50ModComSigla becomes the commercial-mode filter value
         // passed to cursor 4.
         S141 ();
         if (returnInSub) return;
         AV51TCoModComercial = AV50ModComSigla;
         // The dynamic filter values include the sucursal codes collected in ExecutePrivate and
         // their count, together with month, RUC, partner key and mode, so cursor 4's conditions
         // depend on which of these were supplied.
         pr_default.dynParam(4, new Object[]{ new Object[]{
                                              A1394TCoCodDGISucursal ,
                                              AV22TCoMes ,
                                              AV23TCoRUC ,
                                              AV13SDTRUTSucursais.gxTpr_Coddgisucursalcollection.Count ,
                                              AV9ChaveParceiro ,
                                              AV25EmpModComercial ,
                                              A1392TCoMes ,
                                              A1393TCoRUC ,
                                              AV13SDTRUTSucursais.gxTpr_Coddgisucursalcollection ,
                                              A2220TCoChaveParceiro ,
                                              A2221TCoModComercial ,
                                              AV51TCoModComercial ,
                                              AV21TCoAno ,
                                              A1391TCoAno } ,
                                              new int[]{
                                              2, 10, 2, 3, 4, 2, 10, 10, 10, 10, 2, 2, 10
                                              }
         });
         /* Using cursor P01GG6 */
         pr_default.execute(4, new Object[] {AV21TCoAno, AV22TCoMes, AV23TCoRUC, AV9ChaveParceiro, AV51TCoModComercial});
         // Outer level: one pass per month group. BRK1GG6 is reset so the level can tell whether
         // an inner loop has already advanced the cursor.
         while ( (pr_default.getStatus(4) != 101) )
         {
            BRK1GG6 = false;
            A1390TCoSequencial = P01GG6_A1390TCoSequencial[0];
            A1395TCoOrigem = P01GG6_A1395TCoOrigem[0];
            n1395TCoOrigem = P01GG6_n1395TCoOrigem[0];
            A1396TCoTipo = P01GG6_A1396TCoTipo[0];
            n1396TCoTipo = P01GG6_n1396TCoTipo[0];
            A1397TCoCantidad = P01GG6_A1397TCoCantidad[0];
            n1397TCoCantidad = P01GG6_n1397TCoCantidad[0];
            A1695TCoSal = P01GG6_A1695TCoSal[0];
            n1695TCoSal = P01GG6_n1695TCoSal[0];
            A1394TCoCodDGISucursal = P01GG6_A1394TCoCodDGISucursal[0];
            n1394TCoCodDGISucursal = P01GG6_n1394TCoCodDGISucursal[0];
            A1391TCoAno = P01GG6_A1391TCoAno[0];
            n1391TCoAno = P01GG6_n1391TCoAno[0];
            A1392TCoMes = P01GG6_A1392TCoMes[0];
            n1392TCoMes = P01GG6_n1392TCoMes[0];
            A1393TCoRUC = P01GG6_A1393TCoRUC[0];
            n1393TCoRUC = P01GG6_n1393TCoRUC[0];
            A2221TCoModComercial = P01GG6_A2221TCoModComercial[0];
            n2221TCoModComercial = P01GG6_n2221TCoModComercial[0];
            A2220TCoChaveParceiro = P01GG6_A2220TCoChaveParceiro[0];
            n2220TCoChaveParceiro = P01GG6_n2220TCoChaveParceiro[0];
            // Looks for an existing month item with the same month number, so that a month seen
            // again reuses the same item instead of producing a duplicate.
            AV24IsAchouMes = false;
            AV57GXV1 = 1;
            while ( AV57GXV1 <= AV16SDTTotComprovantes_Anos.gxTpr_Meses.Count )
            {
               AV18SDTTotComprovantes_Meses = ((SdtSDTTotComprovantes_AnosItem_MesesItem)AV16SDTTotComprovantes_Anos.gxTpr_Meses.Item(AV57GXV1));
               if ( AV18SDTTotComprovantes_Meses.gxTpr_Mes == A1392TCoMes )
               {
                  AV24IsAchouMes = true;
                  if (true) break;
               }
               AV57GXV1 = (int)(AV57GXV1+1);
            }
            // A new month item is created but only appended to the year after its group is
            // processed, as the check further below shows; a found item is already in the
            // collection.
            if ( ! AV24IsAchouMes )
            {
               AV18SDTTotComprovantes_Meses = new SdtSDTTotComprovantes_AnosItem_MesesItem(context);
               AV18SDTTotComprovantes_Meses.gxTpr_Mes = A1392TCoMes;
            }
            // Middle level: stays within the same year and month by comparing the buffer's current
            // row with the values of the group's first row.
            while ( (pr_default.getStatus(4) != 101) && ( P01GG6_A1391TCoAno[0] == A1391TCoAno ) && ( P01GG6_A1392TCoMes[0] == A1392TCoMes ) )
            {
               BRK1GG6 = false;
               A1390TCoSequencial = P01GG6_A1390TCoSequencial[0];
               A1395TCoOrigem = P01GG6_A1395TCoOrigem[0];
               n1395TCoOrigem = P01GG6_n1395TCoOrigem[0];
               A1396TCoTipo = P01GG6_A1396TCoTipo[0];
               n1396TCoTipo = P01GG6_n1396TCoTipo[0];
               A1397TCoCantidad = P01GG6_A1397TCoCantidad[0];
               n1397TCoCantidad = P01GG6_n1397TCoCantidad[0];
               A1695TCoSal = P01GG6_A1695TCoSal[0];
               n1695TCoSal = P01GG6_n1695TCoSal[0];
               A1394TCoCodDGISucursal = P01GG6_A1394TCoCodDGISucursal[0];
               n1394TCoCodDGISucursal = P01GG6_n1394TCoCodDGISucursal[0];
               A1393TCoRUC = P01GG6_A1393TCoRUC[0];
               n1393TCoRUC = P01GG6_n1393TCoRUC[0];
               // A fresh company item per RUC group; S111 and S168 later read it through the
               // shared AV17 field, so it must be assigned before they run.
               AV17SDTTotComprovantes_Empresas = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem(context);
               AV17SDTTotComprovantes_Empresas.gxTpr_Empruc = A1393TCoRUC;
               AV48EmpRUC = A1393TCoRUC;
               // S157 looks up the company name for AV48EmpRUC into AV49EmpRazSocial.
               S157 ();
               if (returnInSub)
               {
                  pr_default.close(4);
                  returnInSub = true;
                  return;
               }
               AV17SDTTotComprovantes_Empresas.gxTpr_Emprazsocial = AV49EmpRazSocial;
               // GXt_int1 is a shared temporary for the out values of pcfe127 and pcfe151; it is
               // reset before each call.
               GXt_int1 = 0;
               new pcfe127(context ).execute( A1391TCoAno,  A1392TCoMes,  A1393TCoRUC, out  GXt_int1) ;
               AV17SDTTotComprovantes_Empresas.gxTpr_Totrecebidosruc = GXt_int1;
               // The second total is requested only when AV47ContabilizarRepDiario equals "S";
               // otherwise Totrepdiariosruc is left unset.
               if ( StringUtil.StrCmp(AV47ContabilizarRepDiario, "S") == 0 )
               {
                  GXt_int1 = 0;
                  new pcfe151(context ).execute( A1391TCoAno,  A1392TCoMes,  A1393TCoRUC, out  GXt_int1) ;
                  AV17SDTTotComprovantes_Empresas.gxTpr_Totrepdiariosruc = GXt_int1;
               }
               // Prepares the sucursal batch for this RUC: the first-row flag and an empty
               // AV37SDTNUC029 buffer.
               AV35PrimeraVez = true;
               AV37SDTNUC029.Clear();
               // Inner level: rows of the same year, month and RUC. The first pass always runs,
               // because the RUC was just copied from the current row.
               while ( (pr_default.getStatus(4) != 101) && ( P01GG6_A1391TCoAno[0] == A1391TCoAno ) && ( P01GG6_A1392TCoMes[0] == A1392TCoMes ) && ( StringUtil.StrCmp(P01GG6_A1393TCoRUC[0], A1393TCoRUC) == 0 ) )
               {
                  BRK1GG6 = false;
                  A1390TCoSequencial = P01GG6_A1390TCoSequencial[0];
                  A1395TCoOrigem = P01GG6_A1395TCoOrigem[0];
                  n1395TCoOrigem = P01GG6_n1395TCoOrigem[0];
                  A1396TCoTipo = P01GG6_A1396TCoTipo[0];
                  n1396TCoTipo = P01GG6_n1396TCoTipo[0];
                  A1397TCoCantidad = P01GG6_A1397TCoCantidad[0];
                  n1397TCoCantidad = P01GG6_n1397TCoCantidad[0];
                  A1695TCoSal = P01GG6_A1695TCoSal[0];
                  n1695TCoSal = P01GG6_n1695TCoSal[0];
                  A1394TCoCodDGISucursal = P01GG6_A1394TCoCodDGISucursal[0];
                  n1394TCoCodDGISucursal = P01GG6_n1394TCoCodDGISucursal[0];
                  AV33TCoCodDGISucursal = A1394TCoCodDGISucursal;
                  AV34Item029 = new SdtSDTNUC029_Item(context);
                  AV34Item029.gxTpr_Tcosequencial = A1390TCoSequencial;
                  AV34Item029.gxTpr_Tcocoddgisucursal = A1394TCoCodDGISucursal;
                  AV34Item029.gxTpr_Tcoorigem = A1395TCoOrigem;
                  AV34Item029.gxTpr_Tcotipo = A1396TCoTipo;
                  AV34Item029.gxTpr_Tcocantidad = A1397TCoCantidad;
                  AV34Item029.gxTpr_Tcosal = A1695TCoSal;
                  // Batches consecutive rows that share the same sucursal code. For example, codes
                  // 1, 1, 2 produce a flush of two items for code 1 when the 2 arrives, and a
                  // final flush of one item for code 2 after the loop. Rows for code 1 that
                  // reappear later would form a separate batch.
                  if ( AV35PrimeraVez )
                  {
                     AV35PrimeraVez = false;
                     AV36AuxTCoCodDGISucursal = AV33TCoCodDGISucursal;
                     AV37SDTNUC029.Add(AV34Item029, 0);
                  }
                  else
                  {
                     if ( AV33TCoCodDGISucursal == AV36AuxTCoCodDGISucursal )
                     {
                        AV37SDTNUC029.Add(AV34Item029, 0);
                     }
                     else
                     {
                        // When the code changes, the previous batch is flushed through S168 before
                        // the buffer is reset and seeded with the current row's item.
                        S168 ();
                        if (returnInSub)
                        {
                           pr_default.close(4);
                           returnInSub = true;
                           return;
                        }
                        AV37SDTNUC029.Clear();
                        AV37SDTNUC029.Add(AV34Item029, 0);
                        AV36AuxTCoCodDGISucursal = AV33TCoCodDGISucursal;
                     }
                  }
                  // Marks that this loop has advanced the cursor, so the enclosing levels must not
                  // call readNext again for the same row.
                  BRK1GG6 = true;
                  pr_default.readNext(4);
               }
               // Flushes the last batch of the RUC group, which the code-change branch never
               // reaches.
               S168 ();
               if (returnInSub)
               {
                  pr_default.close(4);
                  returnInSub = true;
                  return;
               }
               AV37SDTNUC029.Clear();
               // The company item is appended even when S168 added no sucursal to it.
               AV18SDTTotComprovantes_Meses.gxTpr_Empresas.Add(AV17SDTTotComprovantes_Empresas, 0);
               // Advances only if the inner loop did not already read past the current row, so no
               // row is skipped.
               if ( ! BRK1GG6 )
               {
                  BRK1GG6 = true;
                  pr_default.readNext(4);
               }
            }
            // Appends the month item only if it was newly created for this group.
            if ( ! AV24IsAchouMes )
            {
               AV16SDTTotComprovantes_Anos.gxTpr_Meses.Add(AV18SDTTotComprovantes_Meses, 0);
            }
            if ( ! BRK1GG6 )
            {
               BRK1GG6 = true;
               pr_default.readNext(4);
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Converts a batch of buffered items into at most one sucursal item on the current company.
      /// Each item's origin, type and quantity are passed with its TCoSal value to
      /// pnuc397.gxep_sdecrypt. Only items whose resulting origin is "E" contribute a type entry,
      /// and the sucursal name is looked up once, on the first such item.
      /// </summary>
      protected void S168( )
      {
         /* 'DADOSSUCURCOMPEMP' Routine */
         returnInSub = false;
         // An exception from any step is caught and its text kept in AV46auxErrorDsc, so
         // processing continues with the next batch. A sucursal that was being built when the
         // exception occurred is not attached to the company.
         try
         {
            AV38isExisteEmitidos = false;
            AV39PrimeiroRegistro = true;
            AV60GXV2 = 1;
            while ( AV60GXV2 <= AV37SDTNUC029.Count )
            {
               AV40AuxItem029 = ((SdtSDTNUC029_Item)AV37SDTNUC029.Item(AV60GXV2));
               new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV40AuxItem029.gxTpr_Tcosal,  AV40AuxItem029.gxTpr_Tcoorigem, out  AV42TCoOrigem, out  AV43DadosIntegrantes) ;
               AV41OrigemComprovante = AV42TCoOrigem;
               if ( StringUtil.StrCmp(AV41OrigemComprovante, "E") == 0 )
               {
                  AV38isExisteEmitidos = true;
                  // The sucursal item and its name lookup come from the first qualifying item
                  // only; later items in the same batch share its code because batches group equal
                  // codes.
                  if ( AV39PrimeiroRegistro )
                  {
                     AV19SDTTotComprovantes_Sucursais = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
                     AV19SDTTotComprovantes_Sucursais.gxTpr_Empcoddgisucursal = AV40AuxItem029.gxTpr_Tcocoddgisucursal;
                     S111 ();
                     if (returnInSub) return;
                     AV19SDTTotComprovantes_Sucursais.gxTpr_Empnomsucursal = AV8EmpNomSucursal;
                     AV39PrimeiroRegistro = false;
                  }
                  AV20SDTTotComprovantes_Tipos = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
                  new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV40AuxItem029.gxTpr_Tcosal,  AV40AuxItem029.gxTpr_Tcotipo, out  AV44TCoTipo, out  AV43DadosIntegrantes) ;
                  // The converted text is parsed with "." as the decimal point, and the cast to
                  // short drops any fraction. For example, "2.7" parses to 2.7, survives the
                  // 18-digit rounding unchanged, and becomes 2. A value outside the short range
                  // throws, and the catch below receives that exception.
                  AV20SDTTotComprovantes_Tipos.gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( AV44TCoTipo, "."), 18, MidpointRounding.ToEven));
                  new GeneXus.Programs.pnuc397(context ).gxep_sdecrypt( AV40AuxItem029.gxTpr_Tcosal,  AV40AuxItem029.gxTpr_Tcocantidad, out  AV45TCoCantidad, out  AV43DadosIntegrantes) ;
                  // Same conversion for the quantity, cast to long.
                  AV20SDTTotComprovantes_Tipos.gxTpr_Cantidad = (long)(Math.Round(NumberUtil.Val( AV45TCoCantidad, "."), 18, MidpointRounding.ToEven));
                  AV19SDTTotComprovantes_Sucursais.gxTpr_Tipos.Add(AV20SDTTotComprovantes_Tipos, 0);
               }
               AV60GXV2 = (int)(AV60GXV2+1);
            }
            // Attaches the sucursal only if at least one item qualified; otherwise AV19 may still
            // reference an item from an earlier batch, and it is not re-added.
            if ( AV38isExisteEmitidos )
            {
               // Orders the type entries by CFETipo before the sucursal is attached.
               AV19SDTTotComprovantes_Sucursais.gxTpr_Tipos.Sort("CFETipo");
               AV17SDTTotComprovantes_Empresas.gxTpr_Sucursales.Add(AV19SDTTotComprovantes_Sucursais, 0);
            }
         }
         catch ( Exception e )
         {
            // The error text is stored and not rethrown; returnInSub stays false, so the callers
            // continue.
            AV46auxErrorDsc = e.ToString();
         }
      }

      /// <summary>
      /// Reads the company name for AV48EmpRUC from cursor 5, keeping only the first row. With no
      /// row, AV49EmpRazSocial keeps its previous value.
      /// </summary>
      protected void S157( )
      {
         /* 'VIEWEMPRESA' Routine */
         returnInSub = false;
         /* Using cursor P01GG7 */
         pr_default.execute(5, new Object[] {AV48EmpRUC});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A156EmpRuc = P01GG7_A156EmpRuc[0];
            A810EmpRazSocial = P01GG7_A810EmpRazSocial[0];
            AV49EmpRazSocial = A810EmpRazSocial;
            if (true) break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the commercial-mode sigla for AV25EmpModComercial from cursor 6, keeping only the
      /// first row. With no row, AV50ModComSigla keeps its previous value, which starts as an empty
      /// string.
      /// </summary>
      protected void S141( )
      {
         /* 'VIEWMODCOMERCIAL' Routine */
         returnInSub = false;
         /* Using cursor P01GG8 */
         pr_default.execute(6, new Object[] {AV25EmpModComercial});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1568ModComSequencial = P01GG8_A1568ModComSequencial[0];
            A1571ModComSigla = P01GG8_A1571ModComSigla[0];
            AV50ModComSigla = A1571ModComSigla;
            if (true) break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Closes every cursor; connections are closed only when this instance created its own
      /// context, then ExitApp runs.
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
      /// Allocates the result, the working objects and the one-element buffers that the provider
      /// fills for each fetched row, then builds the provider.
      /// </summary>
      public override void initialize( )
      {
         AV15SDTTotComprovantes = new SdtSDTTotComprovantes(context);
         P01GG2_A1580EmpModComercial = new long[1] ;
         P01GG2_n1580EmpModComercial = new bool[] {false} ;
         P01GG2_A1EmpCodigo = new long[1] ;
         P01GG2_A156EmpRuc = new string[] {""} ;
         P01GG2_A169ProCodigo = new long[1] ;
         A156EmpRuc = "";
         AV13SDTRUTSucursais = new SdtSDTRUTSucursais(context);
         P01GG3_A1EmpCodigo = new long[1] ;
         P01GG3_A1687EmpSucCodDGI = new short[1] ;
         P01GG3_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P01GG3_n1688EmpSucFechaVigencia = new bool[] {false} ;
         P01GG3_A1691EmpSucSequencial = new long[1] ;
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         AV14SDTRUTSucursaisCollection = new GXBaseCollection<SdtSDTRUTSucursais>( context, "SDTRUTSucursais", "");
         AV16SDTTotComprovantes_Anos = new SdtSDTTotComprovantes_AnosItem(context);
         AV23TCoRUC = "";
         AV8EmpNomSucursal = "";
         AV19SDTTotComprovantes_Sucursais = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem(context);
         AV17SDTTotComprovantes_Empresas = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem(context);
         P01GG4_A156EmpRuc = new string[] {""} ;
         P01GG4_A1EmpCodigo = new long[1] ;
         P01GG4_A563EmpNomSucursal = new string[] {""} ;
         A563EmpNomSucursal = "";
         P01GG5_A1687EmpSucCodDGI = new short[1] ;
         P01GG5_A1EmpCodigo = new long[1] ;
         P01GG5_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P01GG5_n1688EmpSucFechaVigencia = new bool[] {false} ;
         P01GG5_A1691EmpSucSequencial = new long[1] ;
         AV51TCoModComercial = "";
         AV50ModComSigla = "";
         A1393TCoRUC = "";
         A2220TCoChaveParceiro = "";
         A2221TCoModComercial = "";
         P01GG6_A1390TCoSequencial = new long[1] ;
         P01GG6_A1395TCoOrigem = new string[] {""} ;
         P01GG6_n1395TCoOrigem = new bool[] {false} ;
         P01GG6_A1396TCoTipo = new string[] {""} ;
         P01GG6_n1396TCoTipo = new bool[] {false} ;
         P01GG6_A1397TCoCantidad = new string[] {""} ;
         P01GG6_n1397TCoCantidad = new bool[] {false} ;
         P01GG6_A1695TCoSal = new string[] {""} ;
         P01GG6_n1695TCoSal = new bool[] {false} ;
         P01GG6_A1394TCoCodDGISucursal = new short[1] ;
         P01GG6_n1394TCoCodDGISucursal = new bool[] {false} ;
         P01GG6_A1391TCoAno = new short[1] ;
         P01GG6_n1391TCoAno = new bool[] {false} ;
         P01GG6_A1392TCoMes = new short[1] ;
         P01GG6_n1392TCoMes = new bool[] {false} ;
         P01GG6_A1393TCoRUC = new string[] {""} ;
         P01GG6_n1393TCoRUC = new bool[] {false} ;
         P01GG6_A2221TCoModComercial = new string[] {""} ;
         P01GG6_n2221TCoModComercial = new bool[] {false} ;
         P01GG6_A2220TCoChaveParceiro = new string[] {""} ;
         P01GG6_n2220TCoChaveParceiro = new bool[] {false} ;
         A1395TCoOrigem = "";
         A1396TCoTipo = "";
         A1397TCoCantidad = "";
         A1695TCoSal = "";
         AV18SDTTotComprovantes_Meses = new SdtSDTTotComprovantes_AnosItem_MesesItem(context);
         AV48EmpRUC = "";
         AV49EmpRazSocial = "";
         AV37SDTNUC029 = new GXBaseCollection<SdtSDTNUC029_Item>( context, "Item", "");
         AV34Item029 = new SdtSDTNUC029_Item(context);
         AV40AuxItem029 = new SdtSDTNUC029_Item(context);
         AV42TCoOrigem = "";
         AV41OrigemComprovante = "";
         AV20SDTTotComprovantes_Tipos = new SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem(context);
         AV44TCoTipo = "";
         AV45TCoCantidad = "";
         AV46auxErrorDsc = "";
         P01GG7_A156EmpRuc = new string[] {""} ;
         P01GG7_A810EmpRazSocial = new string[] {""} ;
         A810EmpRazSocial = "";
         P01GG8_A1568ModComSequencial = new long[1] ;
         P01GG8_A1571ModComSigla = new string[] {""} ;
         A1571ModComSigla = "";
         // The buffer groups are listed in cursor-number order, 0 through 6, matching the indexes
         // used with execute, readNext, getStatus and close; each group's array order must match
         // the column order that cursor returns.
         pr_default = new DataStoreProvider(context, new pcfe169__default(),
            new Object[][] {
                new Object[] {
               P01GG2_A1580EmpModComercial, P01GG2_n1580EmpModComercial, P01GG2_A1EmpCodigo, P01GG2_A156EmpRuc, P01GG2_A169ProCodigo
               }
               , new Object[] {
               P01GG3_A1EmpCodigo, P01GG3_A1687EmpSucCodDGI, P01GG3_A1688EmpSucFechaVigencia, P01GG3_n1688EmpSucFechaVigencia, P01GG3_A1691EmpSucSequencial
               }
               , new Object[] {
               P01GG4_A156EmpRuc, P01GG4_A1EmpCodigo, P01GG4_A563EmpNomSucursal
               }
               , new Object[] {
               P01GG5_A1687EmpSucCodDGI, P01GG5_A1EmpCodigo, P01GG5_A1688EmpSucFechaVigencia, P01GG5_n1688EmpSucFechaVigencia, P01GG5_A1691EmpSucSequencial
               }
               , new Object[] {
               P01GG6_A1390TCoSequencial, P01GG6_A1395TCoOrigem, P01GG6_n1395TCoOrigem, P01GG6_A1396TCoTipo, P01GG6_n1396TCoTipo, P01GG6_A1397TCoCantidad, P01GG6_n1397TCoCantidad, P01GG6_A1695TCoSal, P01GG6_n1695TCoSal, P01GG6_A1394TCoCodDGISucursal,
               P01GG6_n1394TCoCodDGISucursal, P01GG6_A1391TCoAno, P01GG6_n1391TCoAno, P01GG6_A1392TCoMes, P01GG6_n1392TCoMes, P01GG6_A1393TCoRUC, P01GG6_n1393TCoRUC, P01GG6_A2221TCoModComercial, P01GG6_n2221TCoModComercial, P01GG6_A2220TCoChaveParceiro,
               P01GG6_n2220TCoChaveParceiro
               }
               , new Object[] {
               P01GG7_A156EmpRuc, P01GG7_A810EmpRazSocial
               }
               , new Object[] {
               P01GG8_A1568ModComSequencial, P01GG8_A1571ModComSigla
               }
            }
         );
      }

      private short AV21TCoAno ;
      private short AV22TCoMes ;
      /// <summary>
      /// Set to 1 once cursor 0 yields any row; zero makes ExecutePrivate stop before the year item
      /// is built.
      /// </summary>
      private short AV52GXLvl8 ;
      private short A1687EmpSucCodDGI ;
      private short AV30EmpSucCodDGI ;
      private short A1394TCoCodDGISucursal ;
      private short A1392TCoMes ;
      private short A1391TCoAno ;
      private short AV33TCoCodDGISucursal ;
      /// <summary>
      /// Sucursal code of the batch currently held in AV37SDTNUC029; a different code on the next
      /// row triggers a flush.
      /// </summary>
      private short AV36AuxTCoCodDGISucursal ;
      private int AV13SDTRUTSucursais_gxTpr_Coddgisucursalcollection_Count ;
      private int AV57GXV1 ;
      private int AV60GXV2 ;
      private long AV11EmpCodigo ;
      private long AV25EmpModComercial ;
      private long A1580EmpModComercial ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long A1691EmpSucSequencial ;
      private long AV28AuxEmpCodigo ;
      private long A1390TCoSequencial ;
      /// <summary>
      /// Shared out-value temporary for the pcfe127 and pcfe151 calls.
      /// </summary>
      private long GXt_int1 ;
      private long A1568ModComSequencial ;
      private string AV12pTCoRUC ;
      private string A156EmpRuc ;
      private string AV23TCoRUC ;
      private string AV51TCoModComercial ;
      private string AV50ModComSigla ;
      private string A1393TCoRUC ;
      private string A2221TCoModComercial ;
      private string AV48EmpRUC ;
      private string A1571ModComSigla ;
      private DateTime A1688EmpSucFechaVigencia ;
      private bool n1580EmpModComercial ;
      private bool n1688EmpSucFechaVigencia ;
      /// <summary>
      /// Set by a routine to ask its callers to unwind. Each caller checks it after the call,
      /// closes any cursor it has open, and returns.
      /// </summary>
      private bool returnInSub ;
      private bool AV29isSucursalCorreta ;
      /// <summary>
      /// Control-break flag for cursor 4: true once an inner level has called readNext for the
      /// current row, so outer levels skip their own readNext.
      /// </summary>
      private bool BRK1GG6 ;
      private bool n1395TCoOrigem ;
      private bool n1396TCoTipo ;
      private bool n1397TCoCantidad ;
      private bool n1695TCoSal ;
      private bool n1394TCoCodDGISucursal ;
      private bool n1391TCoAno ;
      private bool n1392TCoMes ;
      private bool n1393TCoRUC ;
      private bool n2221TCoModComercial ;
      private bool n2220TCoChaveParceiro ;
      /// <summary>
      /// True when the current month was found in the existing month items, meaning the item must
      /// not be appended again.
      /// </summary>
      private bool AV24IsAchouMes ;
      /// <summary>
      /// True until the first row of a RUC group has started the first sucursal batch.
      /// </summary>
      private bool AV35PrimeraVez ;
      private bool AV38isExisteEmitidos ;
      private bool AV39PrimeiroRegistro ;
      private bool AV43DadosIntegrantes ;
      private string AV9ChaveParceiro ;
      private string AV47ContabilizarRepDiario ;
      private string AV8EmpNomSucursal ;
      private string A563EmpNomSucursal ;
      private string A2220TCoChaveParceiro ;
      private string A1395TCoOrigem ;
      private string A1396TCoTipo ;
      private string A1397TCoCantidad ;
      private string A1695TCoSal ;
      private string AV49EmpRazSocial ;
      private string AV42TCoOrigem ;
      private string AV41OrigemComprovante ;
      private string AV44TCoTipo ;
      private string AV45TCoCantidad ;
      /// <summary>
      /// Holds the text of the last exception caught in S168.
      /// </summary>
      private string AV46auxErrorDsc ;
      private string A810EmpRazSocial ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTTotComprovantes aP7_SDTTotComprovantes ;
      private SdtSDTTotComprovantes AV15SDTTotComprovantes ;
      private IDataStoreProvider pr_default ;
      private long[] P01GG2_A1580EmpModComercial ;
      private bool[] P01GG2_n1580EmpModComercial ;
      private long[] P01GG2_A1EmpCodigo ;
      private string[] P01GG2_A156EmpRuc ;
      private long[] P01GG2_A169ProCodigo ;
      /// <summary>
      /// Holds the RUT and sucursal codes gathered in ExecutePrivate; its code collection feeds
      /// cursor 4's dynamic filter.
      /// </summary>
      private SdtSDTRUTSucursais AV13SDTRUTSucursais ;
      private long[] P01GG3_A1EmpCodigo ;
      private short[] P01GG3_A1687EmpSucCodDGI ;
      private DateTime[] P01GG3_A1688EmpSucFechaVigencia ;
      private bool[] P01GG3_n1688EmpSucFechaVigencia ;
      private long[] P01GG3_A1691EmpSucSequencial ;
      private GXBaseCollection<SdtSDTRUTSucursais> AV14SDTRUTSucursaisCollection ;
      private SdtSDTTotComprovantes_AnosItem AV16SDTTotComprovantes_Anos ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem AV19SDTTotComprovantes_Sucursais ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem AV17SDTTotComprovantes_Empresas ;
      private string[] P01GG4_A156EmpRuc ;
      private long[] P01GG4_A1EmpCodigo ;
      private string[] P01GG4_A563EmpNomSucursal ;
      private short[] P01GG5_A1687EmpSucCodDGI ;
      private long[] P01GG5_A1EmpCodigo ;
      private DateTime[] P01GG5_A1688EmpSucFechaVigencia ;
      private bool[] P01GG5_n1688EmpSucFechaVigencia ;
      private long[] P01GG5_A1691EmpSucSequencial ;
      private GxSimpleCollection<short> AV13SDTRUTSucursais_gxTpr_Coddgisucursalcollection ;
      private long[] P01GG6_A1390TCoSequencial ;
      private string[] P01GG6_A1395TCoOrigem ;
      private bool[] P01GG6_n1395TCoOrigem ;
      private string[] P01GG6_A1396TCoTipo ;
      private bool[] P01GG6_n1396TCoTipo ;
      private string[] P01GG6_A1397TCoCantidad ;
      private bool[] P01GG6_n1397TCoCantidad ;
      private string[] P01GG6_A1695TCoSal ;
      private bool[] P01GG6_n1695TCoSal ;
      private short[] P01GG6_A1394TCoCodDGISucursal ;
      private bool[] P01GG6_n1394TCoCodDGISucursal ;
      private short[] P01GG6_A1391TCoAno ;
      private bool[] P01GG6_n1391TCoAno ;
      private short[] P01GG6_A1392TCoMes ;
      private bool[] P01GG6_n1392TCoMes ;
      private string[] P01GG6_A1393TCoRUC ;
      private bool[] P01GG6_n1393TCoRUC ;
      private string[] P01GG6_A2221TCoModComercial ;
      private bool[] P01GG6_n2221TCoModComercial ;
      private string[] P01GG6_A2220TCoChaveParceiro ;
      private bool[] P01GG6_n2220TCoChaveParceiro ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem AV18SDTTotComprovantes_Meses ;
      /// <summary>
      /// Buffer of items for one run of equal sucursal codes within a RUC group; S168 consumes it,
      /// and the caller clears it afterwards.
      /// </summary>
      private GXBaseCollection<SdtSDTNUC029_Item> AV37SDTNUC029 ;
      private SdtSDTNUC029_Item AV34Item029 ;
      private SdtSDTNUC029_Item AV40AuxItem029 ;
      private SdtSDTTotComprovantes_AnosItem_MesesItem_EmpresasItem_SucursalesItem_TipoItem AV20SDTTotComprovantes_Tipos ;
      private string[] P01GG7_A156EmpRuc ;
      private string[] P01GG7_A810EmpRazSocial ;
      private long[] P01GG8_A1568ModComSequencial ;
      private string[] P01GG8_A1571ModComSigla ;
   }

}
