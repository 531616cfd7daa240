/*
 * Requests and applies licences for each branch in a licensing wizard payload, then updates the
 * related company, user, product and certificate rows in the Default data store. `execute` or
 * `executeSubmit` stores the inputs in fields, and `ExecutePrivate` works through the branch list
 * in fixed phases. First it builds a licence request item per branch and takes a snapshot of each
 * branch's current licensing data. Next it calls the licensing routines per branch, which set the
 * error code. Only when that code ends as 100 does it log, update partner keys, flags, resolution
 * dates, optional cleanup, commercial models, addresses and certificates. The `S1xx` subroutines
 * share state with it through instance fields such as the current branch item and `returnInSub`,
 * so they only work when called from inside those loops.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.Services.Protocols;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Db;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using System.Xml.Serialization;
   using GeneXus.Http;
   using GeneXus.Programs;
   /// <summary>
   /// Procedure object that keeps every input, cursor buffer and working value in instance fields,
   /// so one instance serves one call at a time; `initialize` must run before `ExecutePrivate`
   /// because it creates the buffers and data store providers.
   /// </summary>
   public class pnuc352 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores and marks the
      /// instance as main, so `cleanup` also closes the connections.
      /// </summary>
      public pnuc352( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         // The theme is set only here, on the standalone path; the context-sharing constructor
         // below leaves the caller's context as it is.
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context and
      /// connections, and `IsMain` is false so `cleanup` commits but leaves those connections open.
      /// </summary>
      public pnuc352( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point: it copies the arguments into fields, runs the whole flow and
      /// returns the final error code and description through the out parameters.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           SdtSDTWizardLicenciamiento aP1_SDTWizardLicenciamiento ,
                           bool aP2_isLimpaBase ,
                           bool aP3_isLimparOpcaoUsuario ,
                           out short aP4_ErrorCode ,
                           out string aP5_ErrorDsc )
      {
         this.AV22EmpCodigo = aP0_EmpCodigo;
         this.AV9SDTWizardLicenciamiento = aP1_SDTWizardLicenciamiento;
         this.AV32isLimpaBase = aP2_isLimpaBase;
         this.AV46isLimparOpcaoUsuario = aP3_isLimparOpcaoUsuario;
         // Outputs start as 0 and empty, so a caller sees 0 unless a branch sets 100 or 934 in the
         // licensing loop.
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         // `initialize` must come first because `ExecutePrivate` depends on the collections,
         // cursor buffers and `pr_default` that it creates.
         initialize();
         ExecutePrivate();
         aP4_ErrorCode=this.AV15ErrorCode;
         aP5_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Variant that returns the error description as the method result instead of through a
      /// second out parameter.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                SdtSDTWizardLicenciamiento aP1_SDTWizardLicenciamiento ,
                                bool aP2_isLimpaBase ,
                                bool aP3_isLimparOpcaoUsuario ,
                                out short aP4_ErrorCode )
      {
         // The description out argument lands in the `aP5_ErrorDsc` field, and the method returns
         // `AV16ErrorDsc`, which holds the same final text.
         execute(aP0_EmpCodigo, aP1_SDTWizardLicenciamiento, aP2_isLimpaBase, aP3_isLimparOpcaoUsuario, out aP4_ErrorCode, out aP5_ErrorDsc );
         return AV16ErrorDsc ;
      }

      /// <summary>
      /// Same argument handling as `execute`, but the work goes through `SubmitImpl` from the base
      /// procedure class instead of a direct call to `initialize` and `ExecutePrivate`.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 SdtSDTWizardLicenciamiento aP1_SDTWizardLicenciamiento ,
                                 bool aP2_isLimpaBase ,
                                 bool aP3_isLimparOpcaoUsuario ,
                                 out short aP4_ErrorCode ,
                                 out string aP5_ErrorDsc )
      {
         this.AV22EmpCodigo = aP0_EmpCodigo;
         this.AV9SDTWizardLicenciamiento = aP1_SDTWizardLicenciamiento;
         this.AV32isLimpaBase = aP2_isLimpaBase;
         this.AV46isLimparOpcaoUsuario = aP3_isLimparOpcaoUsuario;
         this.AV15ErrorCode = 0 ;
         this.AV16ErrorDsc = "" ;
         // The out values are copied from the fields right after `SubmitImpl` returns, so they
         // reflect whatever state the fields hold at that moment.
         SubmitImpl();
         aP4_ErrorCode=this.AV15ErrorCode;
         aP5_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Main flow, in order: build licence items, read the parameter row, snapshot existing branch
      /// data, request licences per branch, and then, only on code 100, the follow-up updates.
      /// Every early exit goes through `cleanup`, which commits, closes the cursors and ends the
      /// program.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Clearing the item list first keeps a reused request object from carrying items from an
         // earlier run.
         AV19PRD004SolicitaLicenca.gxTpr_License.gxTpr_Licenseitems.Clear();
         AV19PRD004SolicitaLicenca.gxTpr_Partnerid = AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro;
         AV19PRD004SolicitaLicenca.gxTpr_Personname = AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Nomesolicitante;
         AV19PRD004SolicitaLicenca.gxTpr_Personemail = AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Emailsolicitante;
         // The machine name comes from the workstation of the current context, not from the wizard
         // data.
         AV19PRD004SolicitaLicenca.gxTpr_Machinename = GXUtil.WrkSt( context);
         AV19PRD004SolicitaLicenca.gxTpr_Productid = 24;
         // GeneXus collections are 1-based, so each loop counter starts at 1 and runs up to Count
         // inclusive; an empty branch list skips the loop.
         AV74GXV1 = 1;
         while ( AV74GXV1 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
         {
            AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV74GXV1));
            AV23LicenceItem = new SdtPRD004SolicitaLicenca_LicenseItem(context);
            // The customer document joins the company RUC, padded to 12 digits, with the branch's
            // DGI code, padded to 4 digits. For example, RUC "12345" and branch 7 give
            // "000000012345" + "0007" = "0000000123450007".
            AV25RUCAux = StringUtil.Trim( AV9SDTWizardLicenciamiento.gxTpr_Empruc);
            AV25RUCAux = StringUtil.PadL( AV25RUCAux, 12, "0");
            // The branch code is formatted with width 4 and no decimals, then trimmed, so the
            // `PadL` below sees only the digits.
            AV24DGISucursalAux = StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcoddgisucursal), 4, 0));
            AV24DGISucursalAux = StringUtil.PadL( AV24DGISucursalAux, 4, "0");
            AV23LicenceItem.gxTpr_Customercnpj = StringUtil.Trim( AV25RUCAux) + StringUtil.Trim( AV24DGISucursalAux);
            AV23LicenceItem.gxTpr_Customername = AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empnomsucursal;
            // Each branch requests exactly one licence, and the quantity is sent as the text "1".
            AV23LicenceItem.gxTpr_Licenseqtd = "1";
            AV23LicenceItem.gxTpr_Customerid = AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empchvcript;
            // The licence type is the target environment number formatted as a single character.
            AV23LicenceItem.gxTpr_Licensetype = StringUtil.Trim( StringUtil.Str( (decimal)(AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente), 1, 0));
            GXt_dtime1 = AV18DateTime;
            // `pnuc140` supplies the timestamp whose day, month, hour and minute go into the
            // licence key; the same call is used later for the activation and inactivation dates.
            new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
            AV18DateTime = GXt_dtime1;
            // Each part is formatted with width 10 and trimmed before it is joined, so values are
            // not zero-padded: day 5, month 3 and 9:07 become "5/3 9:7".
            AV27DayVarChar = StringUtil.Str( (decimal)(DateTimeUtil.Day( AV18DateTime)), 10, 0);
            AV28MonthVarchar = StringUtil.Str( (decimal)(DateTimeUtil.Month( AV18DateTime)), 10, 0);
            AV29HourVarchar = StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV18DateTime)), 10, 0);
            AV30MinuteVarchar = StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV18DateTime)), 10, 0);
            // When the branch has a commercial model, it goes between the licence specification
            // and the timestamp. For example, specification "ABC", model "XYZ" and 5 March 09:07
            // give "ABC XYZ 5/3 9:7"; with no model the result is "ABC 5/3 9:7".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial)) )
            {
               AV13LicenseKey = AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Especificacionlicencia+" "+StringUtil.Trim( AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial)+" "+StringUtil.Trim( AV27DayVarChar)+"/"+StringUtil.Trim( AV28MonthVarchar)+" "+StringUtil.Trim( AV29HourVarchar)+":"+StringUtil.Trim( AV30MinuteVarchar);
            }
            else
            {
               AV13LicenseKey = AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Especificacionlicencia+" "+StringUtil.Trim( AV27DayVarChar)+"/"+StringUtil.Trim( AV28MonthVarchar)+" "+StringUtil.Trim( AV29HourVarchar)+":"+StringUtil.Trim( AV30MinuteVarchar);
            }
            AV23LicenceItem.gxTpr_Licensekey = StringUtil.Trim( AV13LicenseKey);
            // The finished item is added to the request list, one item per branch in branch order.
            AV19PRD004SolicitaLicenca.gxTpr_License.gxTpr_Licenseitems.Add(AV23LicenceItem, 0);
            AV74GXV1 = (int)(AV74GXV1+1);
         }
         GXt_boolean2 = AV43isTemSucursalProducao;
         // `pnuc269` reports from the RUC whether the company has a production branch; the result
         // later chooses the flag passed to `pnuc337` for every branch.
         new GeneXus.Programs.pnuc269(context ).execute(  AV9SDTWizardLicenciamiento.gxTpr_Empruc, out  GXt_boolean2) ;
         AV43isTemSucursalProducao = GXt_boolean2;
         // Cursor 0 is read to its end, and each row overwrites the value, so the last row wins.
         // When there are no rows, the value stays at "S" from `initialize`.
         pr_default.execute(0);
         // Each cursor loop runs until `getStatus` returns 101, which the loop treats as the end
         // of the rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1657ParSolicitaLicensaBMS = P00W72_A1657ParSolicitaLicensaBMS[0];
            A224ParCodigo = P00W72_A224ParCodigo[0];
            OV51ParSolicitaLicensaBMS = AV51ParSolicitaLicensaBMS;
            AV51ParSolicitaLicensaBMS = A1657ParSolicitaLicensaBMS;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // A fresh snapshot collection for this run, filled with one entry per branch that has a
         // product row.
         AV53SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
         AV76GXV2 = 1;
         // Second pass over the branches: it records each branch's current environment, commercial
         // model, partner key, status and licence status before any licensing call changes them.
         while ( AV76GXV2 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
         {
            AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV76GXV2));
            /* Using cursor P00W73 */
            pr_default.execute(1, new Object[] {AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A169ProCodigo = P00W73_A169ProCodigo[0];
               A1EmpCodigo = P00W73_A1EmpCodigo[0];
               A1580EmpModComercial = P00W73_A1580EmpModComercial[0];
               n1580EmpModComercial = P00W73_n1580EmpModComercial[0];
               A451EmpAmbiente = P00W73_A451EmpAmbiente[0];
               A508EmpChaveParceiro = P00W73_A508EmpChaveParceiro[0];
               A1285EmpSucStatus = P00W73_A1285EmpSucStatus[0];
               A1435EmpStatusLicenca = P00W73_A1435EmpStatusLicenca[0];
               A1285EmpSucStatus = P00W73_A1285EmpSucStatus[0];
               // `S161` reads `AV63AuxEmpModComercial` to look up the model's code, so it must be
               // set before the call.
               OV63AuxEmpModComercial = AV63AuxEmpModComercial;
               AV63AuxEmpModComercial = A1580EmpModComercial;
               /* Execute user subroutine: 'PESQUISASIGLACOMERCIAL' */
               S161 ();
               // `returnInSub` is the subroutine's early-exit signal; when it is set, cursor 1 is
               // closed here before `cleanup`, because the normal close below would be skipped.
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               AV55SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
               AV55SDTDadosAntigosItem.gxTpr_Empambiente = A451EmpAmbiente;
               AV55SDTDadosAntigosItem.gxTpr_Empmodcomercial = A1580EmpModComercial;
               AV55SDTDadosAntigosItem.gxTpr_Empchaveparceiro = A508EmpChaveParceiro;
               AV55SDTDadosAntigosItem.gxTpr_Empsucstatus = A1285EmpSucStatus;
               AV55SDTDadosAntigosItem.gxTpr_Empcodigo = A1EmpCodigo;
               // `AV64SiglaModComercial` was just reset and filled by `S161`, so it is empty when
               // the model has no matching row.
               AV55SDTDadosAntigosItem.gxTpr_Siglamodcomercial = AV64SiglaModComercial;
               GXt_int3 = AV55SDTDadosAntigosItem.gxTpr_Empstatuslicenca;
               // `plic019` takes the company code and stored licence status and returns the
               // numeric licence status written into the snapshot; its validity flag and
               // last-query date are not used further in this method.
               new GeneXus.Programs.plic019(context ).execute(  A1EmpCodigo,  A1435EmpStatusLicenca, out  GXt_int3, out  AV54isLicencaValida, out  AV60dataUltimaConsultaLicenca) ;
               AV55SDTDadosAntigosItem.gxTpr_Empstatuslicenca = GXt_int3;
               AV53SDTDadosAntigos.Add(AV55SDTDadosAntigosItem, 0);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            AV76GXV2 = (int)(AV76GXV2+1);
         }
         // Third pass, the actual licensing: for each branch, `plic024` chooses the action, `S171`
         // prepares dates and calls `pnuc430`, and the outcome selects success or error handling.
         AV78GXV3 = 1;
         while ( AV78GXV3 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
         {
            AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV78GXV3));
            // The status is reset to 0 before each branch, because `plic024` and, on success,
            // `plic017` receive it as input.
            AV52EmpSucStatus = 0;
            new GeneXus.Programs.plic024(context ).execute(  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro,  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial,  AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente,  AV52EmpSucStatus,  AV53SDTDadosAntigos, out  AV61AcaoLicenciamiento) ;
            /* Execute user subroutine: 'PREPAROPARADOOURETOMOULICENCA' */
            S171 ();
            // `S171` never sets `returnInSub` in its own body, but the check keeps the same exit
            // path as the other subroutine calls.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( AV67isSucesso )
            {
               // On success, `plic016` receives the activation and inactivation dates that `S171`
               // may have set, and `plic017` then gets the snapshot collection with a status of 0.
               new GeneXus.Programs.plic016(context ).execute(  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo,  AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro,  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial,  AV72EmpDatAtivacaoLic,  AV73EmpDatInativacaoLic) ;
               AV52EmpSucStatus = 0;
               new GeneXus.Programs.plic017(context ).execute(  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro,  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial,  AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente,  AV52EmpSucStatus,  AV53SDTDadosAntigos) ;
               // Each branch overwrites the error code, so the check after the loop sees only the
               // last branch. For example, a failure on the first branch and a success on the
               // second leave 100, and the follow-up steps run.
               AV15ErrorCode = 100;
            }
            else
            {
               // On failure, code 934 is set and `pcfe025` turns it into the description text
               // returned to the caller.
               AV15ErrorCode = 934;
               GXt_char4 = AV16ErrorDsc;
               new GeneXus.Programs.pcfe025(context ).execute(  AV15ErrorCode,  0, out  GXt_char4) ;
               AV16ErrorDsc = GXt_char4;
            }
            AV78GXV3 = (int)(AV78GXV3+1);
         }
         // All the follow-up updates below run only when the last branch's licensing call
         // succeeded.
         if ( AV15ErrorCode == 100 )
         {
            /* Execute user subroutine: 'GRAVARLOGSOLICITACAOLICENCA' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'ATUALIZADADOSEMP' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV79GXV4 = 1;
            while ( AV79GXV4 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
            {
               AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV79GXV4));
               // The flag for `pnuc337` is the inverse of the production-branch check: false when
               // the company has a production branch, true when it does not.
               if ( AV43isTemSucursalProducao )
               {
                  new GeneXus.Programs.pnuc337(context ).execute(  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo,  false) ;
               }
               else
               {
                  new GeneXus.Programs.pnuc337(context ).execute(  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo,  true) ;
               }
               AV79GXV4 = (int)(AV79GXV4+1);
            }
            // The resolution date is applied only when year, month and day are all non-zero; a
            // zero in any part skips both the resolution and the task start dates.
            if ( ( AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Ano != 0 ) && ( AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Mes != 0 ) && ( AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Dia != 0 ) )
            {
               // The error outputs of `pnuc265` and `pnuc266` go into auxiliary fields and do not
               // change the procedure's own error code or description.
               new GeneXus.Programs.pnuc265(context ).execute(  AV9SDTWizardLicenciamiento.gxTpr_Empruc,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Ano,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Mes,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Dia,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Resolucionautorizadora.gxTpr_Nro, out  AV47auxErrorCode, out  AV48AuxErrorDsc) ;
               AV80GXV5 = 1;
               while ( AV80GXV5 <= AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Inicializardataexecucaotarefa.Count )
               {
                  AV17SDTWizardLicenciamiento_Tarefas = ((SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem)AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Inicializardataexecucaotarefa.Item(AV80GXV5));
                  new GeneXus.Programs.pnuc266(context ).execute(  AV9SDTWizardLicenciamiento.gxTpr_Empruc,  AV17SDTWizardLicenciamiento_Tarefas.gxTpr_Tipotarefa,  AV17SDTWizardLicenciamiento_Tarefas.gxTpr_Datainicio, out  AV47auxErrorCode, out  AV48AuxErrorDsc) ;
                  AV80GXV5 = (int)(AV80GXV5+1);
               }
            }
            // Company data is cleared only when cleanup was requested and the user-option cleanup
            // flag is false.
            if ( AV32isLimpaBase && ! (AV46isLimparOpcaoUsuario) )
            {
               // The branch codes are collected first so that cursor 2 can filter on this set
               // through its dynamic parameters.
               AV81GXV6 = 1;
               while ( AV81GXV6 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
               {
                  AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV81GXV6));
                  AV31EmpCodigoCollection.Add(AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo, 0);
                  AV81GXV6 = (int)(AV81GXV6+1);
               }
               // `dynParam` passes the code collection and the RUC so the cursor's condition is
               // built at run time before `execute` opens it.
               pr_default.dynParam(2, new Object[]{ new Object[]{
                                                    A1EmpCodigo ,
                                                    AV31EmpCodigoCollection ,
                                                    A156EmpRuc ,
                                                    AV9SDTWizardLicenciamiento.gxTpr_Empruc } ,
                                                    new int[]{
                                                    4
                                                    }
               });
               /* Using cursor P00W74 */
               pr_default.execute(2, new Object[] {AV9SDTWizardLicenciamiento.gxTpr_Empruc});
               // For each matching product row, the licence status, licence data, relevant data
               // and request date are blanked and written back through cursor 3.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1EmpCodigo = P00W74_A1EmpCodigo[0];
                  A156EmpRuc = P00W74_A156EmpRuc[0];
                  A1435EmpStatusLicenca = P00W74_A1435EmpStatusLicenca[0];
                  A172EmpLic = P00W74_A172EmpLic[0];
                  A171EmpDadRelevantes = P00W74_A171EmpDadRelevantes[0];
                  A1549EmpDatSolLicenca = P00W74_A1549EmpDatSolLicenca[0];
                  n1549EmpDatSolLicenca = P00W74_n1549EmpDatSolLicenca[0];
                  A169ProCodigo = P00W74_A169ProCodigo[0];
                  A156EmpRuc = P00W74_A156EmpRuc[0];
                  A1435EmpStatusLicenca = "";
                  A172EmpLic = "";
                  A171EmpDadRelevantes = "";
                  // The null flag is set to false, so the request date is written as
                  // `DateTime.MinValue` rather than as null.
                  A1549EmpDatSolLicenca = DateTime.MinValue;
                  n1549EmpDatSolLicenca = false;
                  /* Using cursor P00W75 */
                  pr_default.execute(3, new Object[] {A1435EmpStatusLicenca, A172EmpLic, A171EmpDadRelevantes, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, A1EmpCodigo, A169ProCodigo});
                  pr_default.close(3);
                  // Marking the table as updated invalidates its smart-cache entries, so later
                  // reads see the blanked values.
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
            // `pnuc289` receives the whole wizard payload after the licensing and optional cleanup
            // steps.
            new GeneXus.Programs.pnuc289(context ).execute(  AV9SDTWizardLicenciamiento) ;
            /* Execute user subroutine: 'ATUALIZACERTIFICADOEMP' */
            S181 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The code is checked again before the commercial-model update, which only runs while
            // it is still 100.
            if ( AV15ErrorCode == 100 )
            {
               AV83GXV7 = 1;
               while ( AV83GXV7 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
               {
                  AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV83GXV7));
                  // The model code is reset to 0 for each branch, so a branch whose model `S131`
                  // cannot match keeps 0 and skips the update below.
                  AV35EmpModComercial = 0;
                  /* Execute user subroutine: 'PESQUISASIGLA' */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  if ( AV35EmpModComercial != 0 )
                  {
                     /* Using cursor P00W76 */
                     pr_default.execute(4, new Object[] {AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo});
                     while ( (pr_default.getStatus(4) != 101) )
                     {
                        A169ProCodigo = P00W76_A169ProCodigo[0];
                        A1EmpCodigo = P00W76_A1EmpCodigo[0];
                        A1580EmpModComercial = P00W76_A1580EmpModComercial[0];
                        n1580EmpModComercial = P00W76_n1580EmpModComercial[0];
                        A1580EmpModComercial = AV35EmpModComercial;
                        n1580EmpModComercial = false;
                        /* Using cursor P00W77 */
                        pr_default.execute(5, new Object[] {n1580EmpModComercial, A1580EmpModComercial, A1EmpCodigo, A169ProCodigo});
                        pr_default.close(5);
                        pr_default.SmartCacheProvider.SetUpdated("TNUC007Produtos") ;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(4);
                  }
                  AV83GXV7 = (int)(AV83GXV7+1);
               }
            }
            // The certificate refresh runs only when the new environment value is 3; it scans the
            // certificate rows for the company RUC.
            if ( AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente == 3 )
            {
               /* Using cursor P00W79 */
               pr_default.execute(7, new Object[] {AV9SDTWizardLicenciamiento.gxTpr_Empruc});
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A180CerAtivoInativo = P00W79_A180CerAtivoInativo[0];
                  n180CerAtivoInativo = P00W79_n180CerAtivoInativo[0];
                  A156EmpRuc = P00W79_A156EmpRuc[0];
                  A1602CerRequerenteDoc = P00W79_A1602CerRequerenteDoc[0];
                  n1602CerRequerenteDoc = P00W79_n1602CerRequerenteDoc[0];
                  A244CerRepCodigo = P00W79_A244CerRepCodigo[0];
                  n244CerRepCodigo = P00W79_n244CerRepCodigo[0];
                  A181EmpSenhaCert = P00W79_A181EmpSenhaCert[0];
                  n181EmpSenhaCert = P00W79_n181EmpSenhaCert[0];
                  A984CerFchVencimiento = P00W79_A984CerFchVencimiento[0];
                  n984CerFchVencimiento = P00W79_n984CerFchVencimiento[0];
                  A1066CerIssuerName = P00W79_A1066CerIssuerName[0];
                  n1066CerIssuerName = P00W79_n1066CerIssuerName[0];
                  A1067CerSerialNumber = P00W79_A1067CerSerialNumber[0];
                  n1067CerSerialNumber = P00W79_n1067CerSerialNumber[0];
                  A173CerSequencial = P00W79_A173CerSequencial[0];
                  // A certificate row that already has a requester document is only checked and
                  // written back, then the `break` ends the whole certificate scan, so rows after
                  // it are not visited.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1602CerRequerenteDoc)) && ! P00W79_n1602CerRequerenteDoc[0] )
                  {
                     // GeneXus `Substring` positions are 1-based: 12 characters are taken from
                     // position 4 and left-padded to 12. For example, "ABC123456789012" gives
                     // "123456789012", which is compared with the company RUC.
                     AV36auxRUC = StringUtil.Substring( A1602CerRequerenteDoc, 4, 12);
                     AV36auxRUC = StringUtil.PadL( AV36auxRUC, 12, "0");
                     if ( StringUtil.StrCmp(AV36auxRUC, AV9SDTWizardLicenciamiento.gxTpr_Empruc) != 0 )
                     {
                        // A requester RUC that differs from the company's marks the certificate
                        // inactive with "I"; matching rows keep their current status.
                        A180CerAtivoInativo = "I";
                        n180CerAtivoInativo = false;
                     }
                     /* Using cursor P00W710 */
                     pr_default.execute(8, new Object[] {n180CerAtivoInativo, A180CerAtivoInativo, n1602CerRequerenteDoc, A1602CerRequerenteDoc, n984CerFchVencimiento, A984CerFchVencimiento, n1066CerIssuerName, A1066CerIssuerName, n1067CerSerialNumber, A1067CerSerialNumber, A156EmpRuc, A173CerSequencial});
                     pr_default.close(8);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // Rows with no requester document go through a full read: the stored repository
                  // code and the password, decrypted with the key returned by `pnuc005`, feed
                  // `S141`.
                  AV37CerRepCodigo = A244CerRepCodigo;
                  GXt_char4 = AV40EmpSenhaCert;
                  new GeneXus.Programs.pnuc005(context ).execute( out  GXt_char4) ;
                  AV40EmpSenhaCert = Decrypt64( A181EmpSenhaCert, GXt_char4);
                  /* Execute user subroutine: 'LERCERTIFICADOB64' */
                  S141 ();
                  if ( returnInSub )
                  {
                     pr_default.close(7);
                     cleanup();
                     if (true) return;
                  }
                  // An empty `AV16ErrorDsc` means `pnuc304` parsed the certificate, because `S141`
                  // clears it just before that call; on a parse error these fields keep their
                  // stored values.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16ErrorDsc)) )
                  {
                     AV45CerFchVencimiento = AV41SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Expirationdateafter;
                     A984CerFchVencimiento = AV45CerFchVencimiento;
                     n984CerFchVencimiento = false;
                     // The issuer name uses the first non-empty value among common name,
                     // organization and organizational unit; when all three are empty, the stored
                     // issuer name is kept.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname)) )
                     {
                        A1066CerIssuerName = AV41SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname;
                        n1066CerIssuerName = false;
                     }
                     else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organization)) )
                     {
                        A1066CerIssuerName = AV41SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organization;
                        n1066CerIssuerName = false;
                     }
                     else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organizationunit)) )
                     {
                        A1066CerIssuerName = AV41SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Organizationunit;
                        n1066CerIssuerName = false;
                     }
                     A1067CerSerialNumber = AV41SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Serialnumberhex;
                     n1067CerSerialNumber = false;
                     A1602CerRequerenteDoc = AV41SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber;
                     n1602CerRequerenteDoc = false;
                     AV36auxRUC = StringUtil.Substring( AV41SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber, 4, 12);
                     AV36auxRUC = StringUtil.PadL( AV36auxRUC, 12, "0");
                     if ( StringUtil.StrCmp(AV36auxRUC, AV9SDTWizardLicenciamiento.gxTpr_Empruc) != 0 )
                     {
                        A180CerAtivoInativo = "I";
                        n180CerAtivoInativo = false;
                     }
                  }
                  /* Using cursor P00W711 */
                  pr_default.execute(9, new Object[] {n180CerAtivoInativo, A180CerAtivoInativo, n1602CerRequerenteDoc, A1602CerRequerenteDoc, n984CerFchVencimiento, A984CerFchVencimiento, n1066CerIssuerName, A1066CerIssuerName, n1067CerSerialNumber, A1067CerSerialNumber, A156EmpRuc, A173CerSequencial});
                  pr_default.close(9);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados") ;
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               // After the certificate scan, `pnuc342` is called once for the company RUC with 0
               // as its second argument.
               new GeneXus.Programs.pnuc342(context ).execute(  AV9SDTWizardLicenciamiento.gxTpr_Empruc,  0) ;
            }
         }
         // Normal exit: it commits the Default store through `cleanup` and ends the program.
         cleanup();
      }

      /// <summary>
      /// For each branch, `S111` sets the trimmed partner key of the request on every user row of
      /// cursor 10 and writes each one through cursor 11.
      /// </summary>
      protected void S111( )
      {
         /* 'ATUALIZADADOSEMP' Routine */
         returnInSub = false;
         AV86GXV8 = 1;
         while ( AV86GXV8 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
         {
            AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV86GXV8));
            /* Using cursor P00W712 */
            pr_default.execute(10, new Object[] {AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A491UsrCodigo = P00W712_A491UsrCodigo[0];
               A1404UsrTipo = P00W712_A1404UsrTipo[0];
               A1EmpCodigo = P00W712_A1EmpCodigo[0];
               A1405UsrChaveParceiro = P00W712_A1405UsrChaveParceiro[0];
               n1405UsrChaveParceiro = P00W712_n1405UsrChaveParceiro[0];
               A1404UsrTipo = P00W712_A1404UsrTipo[0];
               A1405UsrChaveParceiro = P00W712_A1405UsrChaveParceiro[0];
               n1405UsrChaveParceiro = P00W712_n1405UsrChaveParceiro[0];
               // The stored key is replaced rather than merged, and the null flag is cleared so
               // the key is written as a value.
               A1405UsrChaveParceiro = StringUtil.Trim( AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro);
               n1405UsrChaveParceiro = false;
               /* Using cursor P00W713 */
               pr_default.execute(11, new Object[] {n1405UsrChaveParceiro, A1405UsrChaveParceiro, A491UsrCodigo});
               pr_default.close(11);
               // The user table's smart cache is invalidated after each row update.
               pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
               pr_default.readNext(10);
            }
            pr_default.close(10);
            AV86GXV8 = (int)(AV86GXV8+1);
         }
      }

      /// <summary>
      /// `S121` writes one log entry per branch, filling placeholders %1 to %4 with the environment
      /// description, the RUC, the branch code and the branch nickname.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVARLOGSOLICITACAOLICENCA' Routine */
         returnInSub = false;
         AV88GXV9 = 1;
         while ( AV88GXV9 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
         {
            AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV88GXV9));
            AV33LogDescricao = "Solicitud de la licencia de %1 hecha con éxito para la empresa RUT %2, Cód. Integración %3 y apodo de la Sucursal %4.";
            // The unused trailing format arguments are empty strings; the code is formatted with
            // width 10, then trimmed, before it is substituted.
            AV33LogDescricao = StringUtil.Format( AV33LogDescricao, gxdomainambientelicenca.getDescription(context,AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente), StringUtil.Trim( AV9SDTWizardLicenciamiento.gxTpr_Empruc), StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo), 10, 0)), StringUtil.Trim( AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empnomsucursal), "", "", "", "", "");
            // The log call passes `AV34EmptyUsrCodigo`, which nothing in this class assigns, so it
            // stays at its default of 0; the program name comes from `AV89Pgmname`, set to
            // "PNUC352" in `initialize`.
            new GeneXus.Programs.pnuc052(context ).execute(  AV34EmptyUsrCodigo,  AV33LogDescricao,  AV89Pgmname,  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo) ;
            AV88GXV9 = (int)(AV88GXV9+1);
         }
      }

      /// <summary>
      /// `S131` finds the partner by the request's partner key, then searches that partner's
      /// commercial models for one whose code equals the current branch's model, and writes its
      /// number to `AV35EmpModComercial`.
      /// </summary>
      protected void S131( )
      {
         /* 'PESQUISASIGLA' Routine */
         returnInSub = false;
         /* Using cursor P00W714 */
         pr_default.execute(12, new Object[] {AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro});
         while ( (pr_default.getStatus(12) != 101) )
         {
            A1575SocClaveSocio = P00W714_A1575SocClaveSocio[0];
            A1574SocSequencial = P00W714_A1574SocSequencial[0];
            // Only the first partner row is taken; because the key comes from the request data,
            // every branch resolves to the same partner.
            AV49AuxSocSequencial = A1574SocSequencial;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(12);
         // A partner number of 0 means no partner was found, so the model search is skipped and
         // `AV35EmpModComercial` stays 0.
         if ( AV49AuxSocSequencial != 0 )
         {
            /* Using cursor P00W715 */
            pr_default.execute(13, new Object[] {AV49AuxSocSequencial});
            // Every model row of the partner is visited, and each match overwrites the result. For
            // example, if two models both have the code "LIC", the number of the last one read is
            // kept.
            while ( (pr_default.getStatus(13) != 101) )
            {
               A1571ModComSigla = P00W715_A1571ModComSigla[0];
               A1574SocSequencial = P00W715_A1574SocSequencial[0];
               A1568ModComSequencial = P00W715_A1568ModComSequencial[0];
               A1571ModComSigla = P00W715_A1571ModComSigla[0];
               OV35EmpModComercial = AV35EmpModComercial;
               AV50AuxModComSequencial = A1568ModComSequencial;
               /* Using cursor P00W716 */
               pr_default.execute(14, new Object[] {AV50AuxModComSequencial});
               // Cursor 14 reads only its first row because both branches of the body `break`; it
               // only confirms the model number before the code comparison.
               while ( (pr_default.getStatus(14) != 101) )
               {
                  A1568ModComSequencial = P00W716_A1568ModComSequencial[0];
                  if ( StringUtil.StrCmp(A1571ModComSigla, AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial) == 0 )
                  {
                     AV35EmpModComercial = A1568ModComSequencial;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(14);
               pr_default.readNext(13);
            }
            pr_default.close(13);
         }
      }

      /// <summary>
      /// `S141` loads the certificate content through `S151`, then parses it with the decrypted
      /// password into `AV41SDTDadosCertificado`.
      /// </summary>
      protected void S141( )
      {
         /* 'LERCERTIFICADOB64' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'LERCERTIFICADO' */
         S151 ();
         if (returnInSub) return;
         // Clearing the shared error text here lets the caller treat a still-empty description as
         // a successful parse, but it also drops any description set earlier in the run.
         AV16ErrorDsc = "";
         new GeneXus.Programs.pnuc304(context ).execute(  "",  AV38CerBase64,  AV40EmpSenhaCert, out  AV41SDTDadosCertificado, out  AV16ErrorDsc) ;
      }

      /// <summary>
      /// `S151` reads the repository row for `AV37CerRepCodigo` and fills `AV38CerBase64` with the
      /// certificate content in Base64.
      /// </summary>
      protected void S151( )
      {
         /* 'LERCERTIFICADO' Routine */
         returnInSub = false;
         /* Using cursor P00W717 */
         pr_default.execute(15, new Object[] {AV37CerRepCodigo});
         while ( (pr_default.getStatus(15) != 101) )
         {
            A193RepCodigo = P00W717_A193RepCodigo[0];
            A196RepNome = P00W717_A196RepNome[0];
            n196RepNome = P00W717_n196RepNome[0];
            A341RepExtArquivo = P00W717_A341RepExtArquivo[0];
            n341RepExtArquivo = P00W717_n341RepExtArquivo[0];
            A1535ReqArqBase64 = P00W717_A1535ReqArqBase64[0];
            n1535ReqArqBase64 = P00W717_n1535ReqArqBase64[0];
            A194RepTipo = P00W717_A194RepTipo[0];
            A195RepArquivo = P00W717_A195RepArquivo[0];
            n195RepArquivo = P00W717_n195RepArquivo[0];
            // Stored Base64 content is preferred; only when it is empty or null is the file at the
            // stored path read and converted by `pnuc098`.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1535ReqArqBase64)) && ! P00W717_n1535ReqArqBase64[0] )
            {
               AV38CerBase64 = A1535ReqArqBase64;
            }
            else
            {
               // The file path is resolved against the application's physical path, set when
               // `AV39File` is created in `initialize`.
               AV39File.Source = A195RepArquivo;
               GXt_char4 = "";
               new GeneXus.Programs.pnuc098(context ).execute(  AV39File.GetAbsoluteName(), ref  GXt_char4, ref  AV38CerBase64) ;
            }
            // All matching rows are read, so the last one sets the content; with no row,
            // `AV38CerBase64` keeps the value from an earlier certificate in the same run.
            pr_default.readNext(15);
         }
         pr_default.close(15);
      }

      /// <summary>
      /// `S161` turns the model number in `AV63AuxEmpModComercial` into its code, using the first
      /// matching row of cursor 16.
      /// </summary>
      protected void S161( )
      {
         /* 'PESQUISASIGLACOMERCIAL' Routine */
         returnInSub = false;
         // The reset makes a model number with no row yield an empty code instead of the previous
         // branch's value.
         AV64SiglaModComercial = "";
         /* Using cursor P00W718 */
         pr_default.execute(16, new Object[] {AV63AuxEmpModComercial});
         while ( (pr_default.getStatus(16) != 101) )
         {
            A1568ModComSequencial = P00W718_A1568ModComSequencial[0];
            A1571ModComSigla = P00W718_A1571ModComSigla[0];
            AV64SiglaModComercial = A1571ModComSigla;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// `S171` builds `AV62SDTDadosAntigos_Item` from the current branch's snapshot, sets
      /// activation or inactivation dates, and asks `pnuc430` to process the licence request, which
      /// returns `AV67isSucesso`.
      /// </summary>
      protected void S171( )
      {
         /* 'PREPAROPARADOOURETOMOULICENCA' Routine */
         returnInSub = false;
         AV95GXV10 = 1;
         while ( AV95GXV10 <= AV53SDTDadosAntigos.Count )
         {
            AV55SDTDadosAntigosItem = ((SdtSDTDadosAntigos_SDTDadosAntigosItem)AV53SDTDadosAntigos.Item(AV95GXV10));
            // Only the first snapshot entry whose company code equals the current branch's is
            // used. With no entry, `AV62SDTDadosAntigos_Item` and `AV65AuxEmpSucStatus` keep the
            // values from an earlier branch or from `initialize`.
            if ( AV55SDTDadosAntigosItem.gxTpr_Empcodigo == AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo )
            {
               AV62SDTDadosAntigos_Item = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
               AV62SDTDadosAntigos_Item.gxTpr_Empambiente = AV55SDTDadosAntigosItem.gxTpr_Empambiente;
               AV62SDTDadosAntigos_Item.gxTpr_Empchaveparceiro = AV55SDTDadosAntigosItem.gxTpr_Empchaveparceiro;
               AV62SDTDadosAntigos_Item.gxTpr_Empsucstatus = AV55SDTDadosAntigosItem.gxTpr_Empsucstatus;
               AV62SDTDadosAntigos_Item.gxTpr_Empcodigo = AV55SDTDadosAntigosItem.gxTpr_Empcodigo;
               AV62SDTDadosAntigos_Item.gxTpr_Empstatuslicenca = AV55SDTDadosAntigosItem.gxTpr_Empstatuslicenca;
               // A snapshot with model 0 is treated as model code "LIC", which the date rules
               // below compare against.
               if ( AV55SDTDadosAntigosItem.gxTpr_Empmodcomercial != 0 )
               {
                  AV62SDTDadosAntigos_Item.gxTpr_Empmodcomercial = AV55SDTDadosAntigosItem.gxTpr_Empmodcomercial;
                  AV62SDTDadosAntigos_Item.gxTpr_Siglamodcomercial = AV55SDTDadosAntigosItem.gxTpr_Siglamodcomercial;
               }
               else
               {
                  AV62SDTDadosAntigos_Item.gxTpr_Siglamodcomercial = "LIC";
               }
               AV65AuxEmpSucStatus = AV55SDTDadosAntigosItem.gxTpr_Empsucstatus;
               // Moving into environment 3 from any other value with model "LIC" or no model sets
               // the activation date to the current `pnuc140` time.
               if ( ( AV62SDTDadosAntigos_Item.gxTpr_Empambiente != 3 ) && ( AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente == 3 ) )
               {
                  if ( ( StringUtil.StrCmp(AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial, "LIC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial)) )
                  {
                     GXt_dtime1 = AV72EmpDatAtivacaoLic;
                     new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                     AV72EmpDatAtivacaoLic = GXt_dtime1;
                  }
               }
               else if ( ( AV62SDTDadosAntigos_Item.gxTpr_Empambiente == 3 ) && ( AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente == 3 ) )
               {
                  if ( ( StringUtil.StrCmp(AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial, "LIC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial)) )
                  {
                     if ( StringUtil.StrCmp(AV62SDTDadosAntigos_Item.gxTpr_Siglamodcomercial, "LIC") != 0 )
                     {
                        GXt_dtime1 = AV72EmpDatAtivacaoLic;
                        new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                        AV72EmpDatAtivacaoLic = GXt_dtime1;
                     }
                  }
                  // An empty model counts as "LIC" here, so only a non-empty code other than "LIC"
                  // can set the inactivation date.
                  if ( ( StringUtil.StrCmp(AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial, "LIC") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial)) )
                  {
                     if ( StringUtil.StrCmp(AV62SDTDadosAntigos_Item.gxTpr_Siglamodcomercial, "LIC") == 0 )
                     {
                        GXt_dtime1 = AV73EmpDatInativacaoLic;
                        new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
                        AV73EmpDatInativacaoLic = GXt_dtime1;
                     }
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            AV95GXV10 = (int)(AV95GXV10+1);
         }
         // The request status passed on is always 3, and the code sent is the branch's requested
         // model, not the stored one.
         AV66StatusSolLicenca = 3;
         AV64SiglaModComercial = AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Modelocomercial;
         // `pnuc430` receives the snapshot item and the action chosen by `plic024` earlier in the
         // same loop; its success flag decides whether the caller applies the licence or sets
         // error 934.
         new GeneXus.Programs.pnuc430(context ).execute(  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro,  AV64SiglaModComercial,  AV9SDTWizardLicenciamiento.gxTpr_Nuevoambiente,  AV65AuxEmpSucStatus,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Nomesolicitante,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Emailsolicitante,  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Especificacionlicencia,  AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empnomsucursal,  AV61AcaoLicenciamiento,  AV62SDTDadosAntigos_Item,  AV9SDTWizardLicenciamiento.gxTpr_Empruc,  AV66StatusSolLicenca, out  AV67isSucesso) ;
      }

      /// <summary>
      /// `S181` gets the partner's web and forwarding addresses from `pnuc455` and writes them on
      /// the first company row of each branch.
      /// </summary>
      protected void S181( )
      {
         /* 'ATUALIZACERTIFICADOEMP' Routine */
         returnInSub = false;
         new GeneXus.Programs.pnuc455(context ).execute(  AV9SDTWizardLicenciamiento.gxTpr_Datossolicitacion.gxTpr_Chaveparceiro, out  AV70WsvDireccionDorraVia, out  AV69WsvDireccionWeb, out  AV68isTemWL) ;
         // Without the flag returned by `pnuc455`, the forwarding address is blanked, so an empty
         // value is stored instead of whatever the service returned.
         if ( ! AV68isTemWL )
         {
            AV70WsvDireccionDorraVia = "";
         }
         AV96GXV11 = 1;
         while ( AV96GXV11 <= AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
         {
            AV10SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV9SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV96GXV11));
            /* Using cursor P00W719 */
            pr_default.execute(17, new Object[] {AV10SDTWizardLicenciamiento_Sucursales.gxTpr_Empcodigo});
            while ( (pr_default.getStatus(17) != 101) )
            {
               // `GXTW713` is set to 1 right before the update, so the commit below runs after
               // each branch's write instead of waiting for `cleanup`.
               GXTW713 = 0;
               A1EmpCodigo = P00W719_A1EmpCodigo[0];
               A1005EmpEndDorraviaWeb = P00W719_A1005EmpEndDorraviaWeb[0];
               n1005EmpEndDorraviaWeb = P00W719_n1005EmpEndDorraviaWeb[0];
               A1272EmpHstRetLinks = P00W719_A1272EmpHstRetLinks[0];
               n1272EmpHstRetLinks = P00W719_n1272EmpHstRetLinks[0];
               A1005EmpEndDorraviaWeb = AV69WsvDireccionWeb;
               n1005EmpEndDorraviaWeb = false;
               A1272EmpHstRetLinks = AV70WsvDireccionDorraVia;
               n1272EmpHstRetLinks = false;
               GXTW713 = 1;
               /* Using cursor P00W720 */
               pr_default.execute(18, new Object[] {n1005EmpEndDorraviaWeb, A1005EmpEndDorraviaWeb, n1272EmpHstRetLinks, A1272EmpHstRetLinks, A1EmpCodigo});
               pr_default.close(18);
               pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
               if ( GXTW713 == 1 )
               {
                  context.CommitDataStores("pnuc352",pr_default);
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(17);
            AV96GXV11 = (int)(AV96GXV11+1);
         }
      }

      /// <summary>
      /// `cleanup` commits the Default store, closes the cursors, closes connections only for a
      /// standalone run, and exits; every return path of `ExecutePrivate` goes through it.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pnuc352",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates every working object and cursor buffer. Strings start empty and dates at
      /// `DateTime.MinValue`; a few fields get non-empty defaults that later code relies on.
      /// </summary>
      public override void initialize( )
      {
         AV16ErrorDsc = "";
         AV19PRD004SolicitaLicenca = new SdtPRD004SolicitaLicenca(context);
         AV10SDTWizardLicenciamiento_Sucursales = new SdtSDTWizardLicenciamiento_SucursalesItem(context);
         AV23LicenceItem = new SdtPRD004SolicitaLicenca_LicenseItem(context);
         AV25RUCAux = "";
         AV24DGISucursalAux = "";
         AV18DateTime = (DateTime)(DateTime.MinValue);
         AV27DayVarChar = "";
         AV28MonthVarchar = "";
         AV29HourVarchar = "";
         AV30MinuteVarchar = "";
         AV13LicenseKey = "";
         P00W72_A1657ParSolicitaLicensaBMS = new string[] {""} ;
         P00W72_A224ParCodigo = new long[1] ;
         A1657ParSolicitaLicensaBMS = "";
         OV51ParSolicitaLicensaBMS = "";
         // "S" is the value left in the parameter field when cursor 0 returns no rows.
         AV51ParSolicitaLicensaBMS = "S";
         AV53SDTDadosAntigos = new GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem>( context, "SDTDadosAntigosItem", "");
         P00W73_A169ProCodigo = new long[1] ;
         P00W73_A1EmpCodigo = new long[1] ;
         P00W73_A1580EmpModComercial = new long[1] ;
         P00W73_n1580EmpModComercial = new bool[] {false} ;
         P00W73_A451EmpAmbiente = new short[1] ;
         P00W73_A508EmpChaveParceiro = new string[] {""} ;
         P00W73_A1285EmpSucStatus = new short[1] ;
         P00W73_A1435EmpStatusLicenca = new string[] {""} ;
         A508EmpChaveParceiro = "";
         A1435EmpStatusLicenca = "";
         AV63AuxEmpModComercial = 0;
         AV55SDTDadosAntigosItem = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
         AV64SiglaModComercial = "";
         AV60dataUltimaConsultaLicenca = (DateTime)(DateTime.MinValue);
         // The status fields start at 1; `AV52EmpSucStatus` is set to 0 before each use, while
         // `AV65AuxEmpSucStatus` keeps 1 until a snapshot entry supplies a value.
         AV52EmpSucStatus = 1;
         AV72EmpDatAtivacaoLic = (DateTime)(DateTime.MinValue);
         AV73EmpDatInativacaoLic = (DateTime)(DateTime.MinValue);
         AV48AuxErrorDsc = "";
         AV17SDTWizardLicenciamiento_Tarefas = new SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem(context);
         // The code collection is created once and only grows, so it must be empty at the start of
         // a run for the cleanup filter to match only this request's branches.
         AV31EmpCodigoCollection = new GxSimpleCollection<long>();
         A156EmpRuc = "";
         P00W74_A1EmpCodigo = new long[1] ;
         P00W74_A156EmpRuc = new string[] {""} ;
         P00W74_A1435EmpStatusLicenca = new string[] {""} ;
         P00W74_A172EmpLic = new string[] {""} ;
         P00W74_A171EmpDadRelevantes = new string[] {""} ;
         P00W74_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
         P00W74_n1549EmpDatSolLicenca = new bool[] {false} ;
         P00W74_A169ProCodigo = new long[1] ;
         A172EmpLic = "";
         A171EmpDadRelevantes = "";
         A1549EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
         AV35EmpModComercial = 0;
         P00W76_A169ProCodigo = new long[1] ;
         P00W76_A1EmpCodigo = new long[1] ;
         P00W76_A1580EmpModComercial = new long[1] ;
         P00W76_n1580EmpModComercial = new bool[] {false} ;
         P00W79_A180CerAtivoInativo = new string[] {""} ;
         P00W79_n180CerAtivoInativo = new bool[] {false} ;
         P00W79_A156EmpRuc = new string[] {""} ;
         P00W79_A1602CerRequerenteDoc = new string[] {""} ;
         P00W79_n1602CerRequerenteDoc = new bool[] {false} ;
         P00W79_A244CerRepCodigo = new long[1] ;
         P00W79_n244CerRepCodigo = new bool[] {false} ;
         P00W79_A181EmpSenhaCert = new string[] {""} ;
         P00W79_n181EmpSenhaCert = new bool[] {false} ;
         P00W79_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
         P00W79_n984CerFchVencimiento = new bool[] {false} ;
         P00W79_A1066CerIssuerName = new string[] {""} ;
         P00W79_n1066CerIssuerName = new bool[] {false} ;
         P00W79_A1067CerSerialNumber = new string[] {""} ;
         P00W79_n1067CerSerialNumber = new bool[] {false} ;
         P00W79_A173CerSequencial = new long[1] ;
         A180CerAtivoInativo = "";
         A1602CerRequerenteDoc = "";
         A181EmpSenhaCert = "";
         A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
         A1066CerIssuerName = "";
         A1067CerSerialNumber = "";
         AV36auxRUC = "";
         AV40EmpSenhaCert = "";
         AV45CerFchVencimiento = (DateTime)(DateTime.MinValue);
         AV41SDTDadosCertificado = new SdtSDTDadosCertificado(context);
         P00W712_A491UsrCodigo = new long[1] ;
         P00W712_A1404UsrTipo = new string[] {""} ;
         P00W712_A1EmpCodigo = new long[1] ;
         P00W712_A1405UsrChaveParceiro = new string[] {""} ;
         P00W712_n1405UsrChaveParceiro = new bool[] {false} ;
         A1404UsrTipo = "";
         A1405UsrChaveParceiro = "";
         AV33LogDescricao = "";
         AV89Pgmname = "";
         P00W714_A1575SocClaveSocio = new string[] {""} ;
         P00W714_A1574SocSequencial = new long[1] ;
         A1575SocClaveSocio = "";
         P00W715_A1571ModComSigla = new string[] {""} ;
         P00W715_A1574SocSequencial = new long[1] ;
         P00W715_A1568ModComSequencial = new long[1] ;
         A1571ModComSigla = "";
         P00W716_A1568ModComSequencial = new long[1] ;
         AV38CerBase64 = "";
         P00W717_A193RepCodigo = new long[1] ;
         P00W717_A196RepNome = new string[] {""} ;
         P00W717_n196RepNome = new bool[] {false} ;
         P00W717_A341RepExtArquivo = new string[] {""} ;
         P00W717_n341RepExtArquivo = new bool[] {false} ;
         P00W717_A1535ReqArqBase64 = new string[] {""} ;
         P00W717_n1535ReqArqBase64 = new bool[] {false} ;
         P00W717_A194RepTipo = new short[1] ;
         P00W717_A195RepArquivo = new string[] {""} ;
         P00W717_n195RepArquivo = new bool[] {false} ;
         A196RepNome = "";
         A341RepExtArquivo = "";
         A1535ReqArqBase64 = "";
         A195RepArquivo = "";
         AV39File = new GxFile(context.GetPhysicalPath());
         GXt_char4 = "";
         P00W718_A1568ModComSequencial = new long[1] ;
         P00W718_A1571ModComSigla = new string[] {""} ;
         AV62SDTDadosAntigos_Item = new SdtSDTDadosAntigos_SDTDadosAntigosItem(context);
         AV65AuxEmpSucStatus = 1;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV70WsvDireccionDorraVia = "";
         AV69WsvDireccionWeb = "";
         P00W719_A1EmpCodigo = new long[1] ;
         P00W719_A1005EmpEndDorraviaWeb = new string[] {""} ;
         P00W719_n1005EmpEndDorraviaWeb = new bool[] {false} ;
         P00W719_A1272EmpHstRetLinks = new string[] {""} ;
         P00W719_n1272EmpHstRetLinks = new bool[] {false} ;
         A1005EmpEndDorraviaWeb = "";
         A1272EmpHstRetLinks = "";
         pr_dashboards = new DataStoreProvider(context, new pnuc352__dashboards(),new Object[][] {
         }
         );
         pr_logs = new DataStoreProvider(context, new pnuc352__logs(),new Object[][] {
         }
         );
         // Each inner array is the buffer set for one cursor number, in order: index 0 is
         // `P00W72`, 1 is `P00W73`, 2 is `P00W74`, 4 is `P00W76`, 7 is `P00W79` and so on. The
         // empty entries belong to cursors that only write, so inserting or removing an entry
         // shifts every `execute(n)` mapping after it.
         pr_default = new DataStoreProvider(context, new pnuc352__default(),
            new Object[][] {
                new Object[] {
               P00W72_A1657ParSolicitaLicensaBMS, P00W72_A224ParCodigo
               }
               , new Object[] {
               P00W73_A169ProCodigo, P00W73_A1EmpCodigo, P00W73_A1580EmpModComercial, P00W73_n1580EmpModComercial, P00W73_A451EmpAmbiente, P00W73_A508EmpChaveParceiro, P00W73_A1285EmpSucStatus, P00W73_A1435EmpStatusLicenca
               }
               , new Object[] {
               P00W74_A1EmpCodigo, P00W74_A156EmpRuc, P00W74_A1435EmpStatusLicenca, P00W74_A172EmpLic, P00W74_A171EmpDadRelevantes, P00W74_A1549EmpDatSolLicenca, P00W74_n1549EmpDatSolLicenca, P00W74_A169ProCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00W76_A169ProCodigo, P00W76_A1EmpCodigo, P00W76_A1580EmpModComercial, P00W76_n1580EmpModComercial
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00W79_A180CerAtivoInativo, P00W79_n180CerAtivoInativo, P00W79_A156EmpRuc, P00W79_A1602CerRequerenteDoc, P00W79_n1602CerRequerenteDoc, P00W79_A244CerRepCodigo, P00W79_n244CerRepCodigo, P00W79_A181EmpSenhaCert, P00W79_n181EmpSenhaCert, P00W79_A984CerFchVencimiento,
               P00W79_n984CerFchVencimiento, P00W79_A1066CerIssuerName, P00W79_n1066CerIssuerName, P00W79_A1067CerSerialNumber, P00W79_n1067CerSerialNumber, P00W79_A173CerSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00W712_A491UsrCodigo, P00W712_A1404UsrTipo, P00W712_A1EmpCodigo, P00W712_A1405UsrChaveParceiro, P00W712_n1405UsrChaveParceiro
               }
               , new Object[] {
               }
               , new Object[] {
               P00W714_A1575SocClaveSocio, P00W714_A1574SocSequencial
               }
               , new Object[] {
               P00W715_A1571ModComSigla, P00W715_A1574SocSequencial, P00W715_A1568ModComSequencial
               }
               , new Object[] {
               P00W716_A1568ModComSequencial
               }
               , new Object[] {
               P00W717_A193RepCodigo, P00W717_A196RepNome, P00W717_n196RepNome, P00W717_A341RepExtArquivo, P00W717_n341RepExtArquivo, P00W717_A1535ReqArqBase64, P00W717_n1535ReqArqBase64, P00W717_A194RepTipo, P00W717_A195RepArquivo, P00W717_n195RepArquivo
               }
               , new Object[] {
               P00W718_A1568ModComSequencial, P00W718_A1571ModComSigla
               }
               , new Object[] {
               P00W719_A1EmpCodigo, P00W719_A1005EmpEndDorraviaWeb, P00W719_n1005EmpEndDorraviaWeb, P00W719_A1272EmpHstRetLinks, P00W719_n1272EmpHstRetLinks
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The program name used as the log source in `S121`.
         AV89Pgmname = "PNUC352";
         /* GeneXus formulas. */
         AV89Pgmname = "PNUC352";
      }

      /// <summary>
      /// Final result code: 0 until the licensing loop sets it, then 100 for the last branch's
      /// success or 934 for its failure.
      /// </summary>
      private short AV15ErrorCode ;
      private short A451EmpAmbiente ;
      private short A1285EmpSucStatus ;
      private short GXt_int3 ;
      private short AV52EmpSucStatus ;
      private short AV61AcaoLicenciamiento ;
      private short AV47auxErrorCode ;
      private short A194RepTipo ;
      private short AV65AuxEmpSucStatus ;
      private short AV66StatusSolLicenca ;
      /// <summary>
      /// Marks that a row was written in `S181`, so the commit follows that update.
      /// </summary>
      private short GXTW713 ;
      private int AV74GXV1 ;
      private int AV76GXV2 ;
      private int AV78GXV3 ;
      private int AV79GXV4 ;
      private int AV80GXV5 ;
      private int AV81GXV6 ;
      private int AV83GXV7 ;
      private int AV86GXV8 ;
      private int AV88GXV9 ;
      private int AV95GXV10 ;
      private int AV96GXV11 ;
      private long AV22EmpCodigo ;
      private long A224ParCodigo ;
      private long A169ProCodigo ;
      private long A1EmpCodigo ;
      private long A1580EmpModComercial ;
      private long OV63AuxEmpModComercial ;
      private long AV63AuxEmpModComercial ;
      private long AV35EmpModComercial ;
      private long A244CerRepCodigo ;
      private long A173CerSequencial ;
      private long AV37CerRepCodigo ;
      private long A491UsrCodigo ;
      private long AV34EmptyUsrCodigo ;
      private long A1574SocSequencial ;
      private long AV49AuxSocSequencial ;
      private long A1568ModComSequencial ;
      private long OV35EmpModComercial ;
      private long AV50AuxModComSequencial ;
      private long A193RepCodigo ;
      private string AV25RUCAux ;
      private string AV24DGISucursalAux ;
      private string AV64SiglaModComercial ;
      private string AV9SDTWizardLicenciamiento_gxTpr_Empruc ;
      private string A156EmpRuc ;
      private string AV36auxRUC ;
      private string AV89Pgmname ;
      private string A1571ModComSigla ;
      private string GXt_char4 ;
      private DateTime AV18DateTime ;
      private DateTime AV60dataUltimaConsultaLicenca ;
      private DateTime AV72EmpDatAtivacaoLic ;
      private DateTime AV73EmpDatInativacaoLic ;
      private DateTime A1549EmpDatSolLicenca ;
      private DateTime A984CerFchVencimiento ;
      private DateTime AV45CerFchVencimiento ;
      private DateTime GXt_dtime1 ;
      private bool AV32isLimpaBase ;
      private bool AV46isLimparOpcaoUsuario ;
      private bool AV43isTemSucursalProducao ;
      private bool GXt_boolean2 ;
      private bool n1580EmpModComercial ;
      /// <summary>
      /// Early-exit signal shared by the subroutines; each one clears it on entry, and callers end
      /// through `cleanup` when it is set.
      /// </summary>
      private bool returnInSub ;
      private bool AV54isLicencaValida ;
      private bool AV67isSucesso ;
      private bool n1549EmpDatSolLicenca ;
      private bool n180CerAtivoInativo ;
      private bool n1602CerRequerenteDoc ;
      private bool n244CerRepCodigo ;
      private bool n181EmpSenhaCert ;
      private bool n984CerFchVencimiento ;
      private bool n1066CerIssuerName ;
      private bool n1067CerSerialNumber ;
      private bool n1405UsrChaveParceiro ;
      private bool n196RepNome ;
      private bool n341RepExtArquivo ;
      private bool n1535ReqArqBase64 ;
      private bool n195RepArquivo ;
      private bool AV68isTemWL ;
      private bool n1005EmpEndDorraviaWeb ;
      private bool n1272EmpHstRetLinks ;
      private string AV38CerBase64 ;
      private string A1535ReqArqBase64 ;
      private string AV16ErrorDsc ;
      private string AV27DayVarChar ;
      private string AV28MonthVarchar ;
      private string AV29HourVarchar ;
      private string AV30MinuteVarchar ;
      private string AV13LicenseKey ;
      private string A1657ParSolicitaLicensaBMS ;
      private string OV51ParSolicitaLicensaBMS ;
      private string AV51ParSolicitaLicensaBMS ;
      private string A508EmpChaveParceiro ;
      private string A1435EmpStatusLicenca ;
      private string AV48AuxErrorDsc ;
      private string A172EmpLic ;
      private string A171EmpDadRelevantes ;
      private string A180CerAtivoInativo ;
      private string A1602CerRequerenteDoc ;
      private string A181EmpSenhaCert ;
      private string A1066CerIssuerName ;
      private string A1067CerSerialNumber ;
      private string AV40EmpSenhaCert ;
      private string A1404UsrTipo ;
      private string A1405UsrChaveParceiro ;
      private string AV33LogDescricao ;
      private string A1575SocClaveSocio ;
      private string A196RepNome ;
      private string A341RepExtArquivo ;
      private string AV70WsvDireccionDorraVia ;
      private string AV69WsvDireccionWeb ;
      private string A1005EmpEndDorraviaWeb ;
      private string A1272EmpHstRetLinks ;
      private string A195RepArquivo ;
      /// <summary>
      /// Receives the description out argument when `executeUdp` calls `execute`; the method
      /// returns the same text from `AV16ErrorDsc`.
      /// </summary>
      private string aP5_ErrorDsc ;
      private GxFile AV39File ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTWizardLicenciamiento AV9SDTWizardLicenciamiento ;
      private SdtPRD004SolicitaLicenca AV19PRD004SolicitaLicenca ;
      private SdtSDTWizardLicenciamiento_SucursalesItem AV10SDTWizardLicenciamiento_Sucursales ;
      private SdtPRD004SolicitaLicenca_LicenseItem AV23LicenceItem ;
      /// <summary>
      /// Provider for the Default store; every `pr_default.execute(n)` index refers to the buffer
      /// list passed to it in `initialize`.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00W72_A1657ParSolicitaLicensaBMS ;
      private long[] P00W72_A224ParCodigo ;
      /// <summary>
      /// Snapshot of each branch's licensing data taken before any licensing call, and read by
      /// `S171` and the `plic` routines.
      /// </summary>
      private GXBaseCollection<SdtSDTDadosAntigos_SDTDadosAntigosItem> AV53SDTDadosAntigos ;
      private long[] P00W73_A169ProCodigo ;
      private long[] P00W73_A1EmpCodigo ;
      private long[] P00W73_A1580EmpModComercial ;
      private bool[] P00W73_n1580EmpModComercial ;
      private short[] P00W73_A451EmpAmbiente ;
      private string[] P00W73_A508EmpChaveParceiro ;
      private short[] P00W73_A1285EmpSucStatus ;
      private string[] P00W73_A1435EmpStatusLicenca ;
      private SdtSDTDadosAntigos_SDTDadosAntigosItem AV55SDTDadosAntigosItem ;
      private SdtSDTWizardLicenciamiento_DatosSolicitacion_InicializarDataExecucaoTarefaItem AV17SDTWizardLicenciamiento_Tarefas ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_logs ;
      /// <summary>
      /// Branch codes used as a filter by the dynamic cleanup cursor.
      /// </summary>
      private GxSimpleCollection<long> AV31EmpCodigoCollection ;
      private long[] P00W74_A1EmpCodigo ;
      private string[] P00W74_A156EmpRuc ;
      private string[] P00W74_A1435EmpStatusLicenca ;
      private string[] P00W74_A172EmpLic ;
      private string[] P00W74_A171EmpDadRelevantes ;
      private DateTime[] P00W74_A1549EmpDatSolLicenca ;
      private bool[] P00W74_n1549EmpDatSolLicenca ;
      private long[] P00W74_A169ProCodigo ;
      private long[] P00W76_A169ProCodigo ;
      private long[] P00W76_A1EmpCodigo ;
      private long[] P00W76_A1580EmpModComercial ;
      private bool[] P00W76_n1580EmpModComercial ;
      private string[] P00W79_A180CerAtivoInativo ;
      private bool[] P00W79_n180CerAtivoInativo ;
      private string[] P00W79_A156EmpRuc ;
      private string[] P00W79_A1602CerRequerenteDoc ;
      private bool[] P00W79_n1602CerRequerenteDoc ;
      private long[] P00W79_A244CerRepCodigo ;
      private bool[] P00W79_n244CerRepCodigo ;
      private string[] P00W79_A181EmpSenhaCert ;
      private bool[] P00W79_n181EmpSenhaCert ;
      private DateTime[] P00W79_A984CerFchVencimiento ;
      private bool[] P00W79_n984CerFchVencimiento ;
      private string[] P00W79_A1066CerIssuerName ;
      private bool[] P00W79_n1066CerIssuerName ;
      private string[] P00W79_A1067CerSerialNumber ;
      private bool[] P00W79_n1067CerSerialNumber ;
      private long[] P00W79_A173CerSequencial ;
      /// <summary>
      /// Parsed certificate data from `pnuc304`; its fields are copied into the certificate row
      /// only after a parse with no error.
      /// </summary>
      private SdtSDTDadosCertificado AV41SDTDadosCertificado ;
      private long[] P00W712_A491UsrCodigo ;
      private string[] P00W712_A1404UsrTipo ;
      private long[] P00W712_A1EmpCodigo ;
      private string[] P00W712_A1405UsrChaveParceiro ;
      private bool[] P00W712_n1405UsrChaveParceiro ;
      private string[] P00W714_A1575SocClaveSocio ;
      private long[] P00W714_A1574SocSequencial ;
      private string[] P00W715_A1571ModComSigla ;
      private long[] P00W715_A1574SocSequencial ;
      private long[] P00W715_A1568ModComSequencial ;
      private long[] P00W716_A1568ModComSequencial ;
      private long[] P00W717_A193RepCodigo ;
      private string[] P00W717_A196RepNome ;
      private bool[] P00W717_n196RepNome ;
      private string[] P00W717_A341RepExtArquivo ;
      private bool[] P00W717_n341RepExtArquivo ;
      private string[] P00W717_A1535ReqArqBase64 ;
      private bool[] P00W717_n1535ReqArqBase64 ;
      private short[] P00W717_A194RepTipo ;
      private string[] P00W717_A195RepArquivo ;
      private bool[] P00W717_n195RepArquivo ;
      private long[] P00W718_A1568ModComSequencial ;
      private string[] P00W718_A1571ModComSigla ;
      /// <summary>
      /// Snapshot copy for the current branch passed to `pnuc430`; it carries over between branches
      /// when no entry matches.
      /// </summary>
      private SdtSDTDadosAntigos_SDTDadosAntigosItem AV62SDTDadosAntigos_Item ;
      private long[] P00W719_A1EmpCodigo ;
      private string[] P00W719_A1005EmpEndDorraviaWeb ;
      private bool[] P00W719_n1005EmpEndDorraviaWeb ;
      private string[] P00W719_A1272EmpHstRetLinks ;
      private bool[] P00W719_n1272EmpHstRetLinks ;
      /// <summary>
      /// Out value of the error code as declared; `execute` and `executeSubmit` write to their own
      /// out parameters instead.
      /// </summary>
      private short aP4_ErrorCode ;
   }

}
