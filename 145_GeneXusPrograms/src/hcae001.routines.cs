/*
 * These routines validate an imported CAE held in AV24SDTCAE and manage the number ranges in
 * AV55SDTFaixasCollection, one range per branch that shares the RUT in AV88CAERuc. Each failed
 * check passes a message through pnuc037 and appends the returned text to lblTxbmensagem_Caption,
 * pushing it to the page with AssignProp. S142 runs every CAE check, then calls S112 on error, or
 * S245 or S212 depending on what cursor 3 returns. S202 renumbers the ranges and checks the
 * selected ones against the CAE limits and against each other, leaving AV67FaixasValidas at 1 or
 * 0. S122 and S252 fill the branch combo from database cursors, S252 also splitting the CAE range
 * across branches, and S172 empties it all again; every routine clears the shared returnInSub flag
 * on entry, and callers return as soon as it is set.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Messages;
using GeneXus.Http;
using GeneXus.Http.Client;
using GxClasses.Web;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
   public partial class hcae001 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs all CAE checks in sequence rather than stopping at the first failure, so the user
      /// sees every problem at once in the message label; AV75isError records whether any check
      /// failed and decides the path taken at the end.
      /// </summary>
      protected void S142( )
      {
         /* 'AVISOS' Routine */
         returnInSub = false;
         // Cleared here because each check below only ever sets it to true.
         AV75isError = false;
         // Emptied first so messages from an earlier run are not shown again; every later message
         // is appended to this caption.
         lblTxbmensagem_Caption = "";
         AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         // pnuc237 turns the CFE type into the AV95isContigencia flag; when it is true the
         // duplicate check on the CAE id is skipped.
         new pnuc237(context ).execute(  AV24SDTCAE.gxTpr_Tcfe_tipocfe, out  AV95isContigencia) ;
         if ( ! AV95isContigencia )
         {
            /* Using cursor H002K5 */
            pr_default.execute(2, new Object[] {AV24SDTCAE.gxTpr_Na_caeid});
            // Status 101 means the cursor has no more rows; the loop breaks on its first row, so
            // it works as an existence test for this CAE id.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A148CAEId = H002K5_A148CAEId[0];
               GXt_char3 = "";
               // The id is formatted with StringUtil.Str to 11 digits and no decimals and then
               // trimmed, so an id of 123 shows as "123" in the text.
               new pnuc037(context ).execute(  "¡El CAE de Nro. de Constancia " + StringUtil.Trim( StringUtil.Str( (decimal)(AV24SDTCAE.gxTpr_Na_caeid), 11, 0)) + " ya existe y por eso no puede ser importado nuevamente!",  2,  "", out  GXt_char3) ;
               lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char3;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               AV75isError = true;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Closed on both paths, whether the loop broke on a row or found none.
            pr_default.close(2);
         }
         // pnuc102 checks the RUT with mode 2 and returns a validity flag, an error code and a
         // description; the description is assigned to the page and quoted inside the error
         // message.
         new pnuc102(context ).execute(  AV24SDTCAE.gxTpr_Ruce,  2, out  AV89isValid, out  AV32ErrorCode, out  AV33ErrorDsc) ;
         AssignAttri("", false, "AV33ErrorDsc", AV33ErrorDsc);
         if ( ! AV89isValid )
         {
            GXt_char3 = "";
            new pnuc037(context ).execute(  "CAE inválida. El RUT de la CAE es inválido. [" + AV33ErrorDsc + "]",  3,  "", out  GXt_char3) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char3;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV75isError = true;
         }
         else
         {
            // Only a RUT that passed the check is compared with the RUT in AV27VariaveisGlobais;
            // StrCmp returns non-zero when the two strings differ.
            if ( StringUtil.StrCmp(AV24SDTCAE.gxTpr_Ruce, AV27VariaveisGlobais.gxTpr_Rucempresa) != 0 )
            {
               GXt_char3 = "";
               new pnuc037(context ).execute(  "El RUT de la CAE no corresponde a la sucursal seleccionada.",  3,  "RUT de la CAE: "+AV24SDTCAE.gxTpr_Ruce, out  GXt_char3) ;
               lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char3;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               AV75isError = true;
            }
         }
         // RTrim runs before the emptiness test, so a value made only of spaces is also rejected.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTCAE.gxTpr_Ta)) )
         {
            GXt_char3 = "";
            new pnuc037(context ).execute(  "CAE inválida. Tipo Autorización no puede estar vacío.",  3,  "", out  GXt_char3) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char3;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV75isError = true;
         }
         // The numeric type uses 0 to mean not filled in.
         if ( (0==AV24SDTCAE.gxTpr_Tcfe_tipocfe) )
         {
            GXt_char3 = "";
            new pnuc037(context ).execute(  "CAE inválida. Tipo CFE no puede estar vacío.",  3,  "", out  GXt_char3) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char3;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV75isError = true;
         }
         // An id of 0 counts as missing.
         if ( (0==AV24SDTCAE.gxTpr_Na_caeid) )
         {
            GXt_char3 = "";
            new pnuc037(context ).execute(  "CAE inválida. El ID de la CAE es inválido.",  3,  "", out  GXt_char3) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char3;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV75isError = true;
         }
         // Same blank handling as the authorization type: trailing spaces are trimmed before the
         // emptiness test.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTCAE.gxTpr_Serie_serie)) )
         {
            GXt_char3 = "";
            new pnuc037(context ).execute(  "CAE inválida. Serie no puede estar vacía.",  3,  "", out  GXt_char3) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char3;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV75isError = true;
         }
         // The pattern accepts one or two uppercase letters, or a digit followed by one uppercase
         // letter: "A", "AB" and "1A" pass, while "A1", "ab" and "ABC" fail. An empty serie also
         // fails the pattern, so it can add a second message after the one above.
         if ( ! GeneXus.Utils.GxRegex.IsMatch(AV24SDTCAE.gxTpr_Serie_serie,"^([A-Z]{1,2}|[0-9][A-Z])$") )
         {
            // The serie format is enforced only when pcfe187 returns "S"; the message text comes
            // from pcfe025 with code 1005.
            if ( StringUtil.StrCmp(new pcfe187(context).executeUdp( ), "S") == 0 )
            {
               GXt_char3 = "";
               GXt_char9 = "";
               new pcfe025(context ).execute(  1005, (long)(0), out  GXt_char9) ;
               new pnuc037(context ).execute(  GXt_char9,  3,  "", out  GXt_char3) ;
               lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char3;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               AV75isError = true;
            }
         }
         // Either end being 0 is rejected, independently of the ordering check below.
         if ( (AV24SDTCAE.gxTpr_Hnro_nrofim==0) || (0==AV24SDTCAE.gxTpr_Dnro_nroini) )
         {
            GXt_char9 = "";
            new pnuc037(context ).execute(  "CAE inválida. El número inicial o final de la CAE es inválido.",  3,  "", out  GXt_char9) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV75isError = true;
         }
         // Equal ends pass, so a one-number range such as 100 to 100 is accepted.
         if ( AV24SDTCAE.gxTpr_Hnro_nrofim < AV24SDTCAE.gxTpr_Dnro_nroini )
         {
            GXt_char9 = "";
            new pnuc037(context ).execute(  "CAE inválido. El número final debe ser mayor que el número inicial.",  3,  "", out  GXt_char9) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV75isError = true;
         }
         // Times are cleared from both dates, so a CAE expiring today still passes and only an
         // earlier date fails; DateTime.MinValue stands for an unset date.
         if ( GeneXus.Utils.DateTimeUtil.ResetTime( AV24SDTCAE.gxTpr_Fvd_dtavencimento ) < GeneXus.Utils.DateTimeUtil.ResetTime( Gx_date ) || (DateTime.MinValue==AV24SDTCAE.gxTpr_Fvd_dtavencimento) )
         {
            GXt_char9 = "";
            new pnuc037(context ).execute(  "CAE Inválida. La CAE está vencida o la fecha es inválida.",  3,  "", out  GXt_char9) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV75isError = true;
         }
         // DateTime.MinValue again marks an empty authorization date.
         if ( (DateTime.MinValue==AV24SDTCAE.gxTpr_Fa_dtaautorizacao) )
         {
            GXt_char9 = "";
            new pnuc037(context ).execute(  "CAE Inválida. La fecha de autorización está vacía.",  3,  "", out  GXt_char9) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV75isError = true;
         }
         // Special type 1 needs a non-zero causal; the message text comes from pcfe025 with code
         // 743.
         if ( ( AV24SDTCAE.gxTpr_Caetipocaeespecial == 1 ) && ( AV24SDTCAE.gxTpr_Causalcaeesp == 0 ) )
         {
            GXt_char9 = "";
            GXt_char3 = "";
            new pcfe025(context ).execute(  743, (long)(0), out  GXt_char3) ;
            new pnuc037(context ).execute(  GXt_char3,  3,  "", out  GXt_char9) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV75isError = true;
         }
         // The special type is checked against the values of gxdomaintipocaeespecial only when
         // Caeespecial is "S".
         if ( ( gxdomaintipocaeespecial.getValues().IndexOf(AV24SDTCAE.gxTpr_Caetipocaeespecial) <= 0 ) && ( StringUtil.StrCmp(AV24SDTCAE.gxTpr_Caeespecial, "S") == 0 ) )
         {
            GXt_char9 = "";
            new pnuc037(context ).execute(  "CAE Especial inválido. Valores permitidos: 1- Exonerado, 2- IVA mínimo, 3- Monotributo, 4- Monotributo Social MIDES.",  3,  "", out  GXt_char9) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV75isError = true;
         }
         // pnuc010 classifies the CFE type into several flags; of them only AV123isCuentaAjena is
         // read below.
         new pnuc010(context ).execute(  AV24SDTCAE.gxTpr_Tcfe_tipocfe, out  AV124isFactura, out  AV125isTicket, out  AV126isRemito, out  AV127isResguardo, out  AV128isExportacion, out  AV123isCuentaAjena, out  AV129isBoleta) ;
         // Special types 2, 3 and 4 are refused for a CFE flagged as cuenta ajena, but only when
         // Caeespecial is "S" and pcfe187 returns "S"; the message comes from pcfe025 code 1005's
         // neighbour, code 1012.
         if ( ( ( AV24SDTCAE.gxTpr_Caetipocaeespecial == 2 ) || ( AV24SDTCAE.gxTpr_Caetipocaeespecial == 3 ) || ( AV24SDTCAE.gxTpr_Caetipocaeespecial == 4 ) ) && ( AV123isCuentaAjena && ( StringUtil.StrCmp(AV24SDTCAE.gxTpr_Caeespecial, "S") == 0 ) ) && ( StringUtil.StrCmp(new pcfe187(context).executeUdp( ), "S") == 0 ) )
         {
            GXt_char9 = "";
            GXt_char3 = "";
            new pcfe025(context ).execute(  1012, (long)(0), out  GXt_char3) ;
            new pnuc037(context ).execute(  GXt_char3,  3,  "", out  GXt_char9) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
            AV75isError = true;
         }
         // With any error S112 runs and S142 stops, passing returnInSub back to its caller.
         if ( AV75isError )
         {
            S112 ();
            if (returnInSub) return;
         }
         else
         {
            // Tracks whether cursor 3 returned at least one row for this CAE id, so S212 runs only
            // when it returned none.
            AV148GXLvl694 = 0;
            /* Using cursor H002K6 */
            pr_default.execute(3, new Object[] {AV24SDTCAE.gxTpr_Na_caeid});
            // S245 runs for each row found; if it sets returnInSub, the cursor is closed before
            // leaving so it is not left open.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A148CAEId = H002K6_A148CAEId[0];
               AV148GXLvl694 = 1;
               /* Execute user subroutine: 'RANGENUMERACIONEMPRESA' */
               S245 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  // Kept true so the caller of S142 also stops.
                  returnInSub = true;
                  if (true) return;
               }
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // No row for this CAE id, so S212 runs instead of S245.
            if ( AV148GXLvl694 == 0 )
            {
               /* Execute user subroutine: 'CHECARCAEDUPLICARTIPOFAIXAS' */
               S212 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Leaves AV67FaixasValidas at 1 when every selected range is acceptable and sets it to 0 on
      /// any failure, adding one message for each problem found.
      /// </summary>
      protected void S202( )
      {
         /* 'FAIXASVALIDAS' Routine */
         returnInSub = false;
         // Sets the flag to 1 by parsing the text "1"; from here it only ever drops to 0.
         AV67FaixasValidas = (short)(NumberUtil.Val( StringUtil.LTrimStr( (decimal)(1), 1, 0), "."));
         AssignAttri("", false, "AV67FaixasValidas", StringUtil.LTrimStr( (decimal)(AV67FaixasValidas), 4, 0));
         // The list of selected ranges is rebuilt on every call, so a range selected or unselected
         // since the last call is taken into account.
         AV72vldSDTFaixasCollection.Clear();
         AV71vldNro = 0;
         // First pass: numbers every range 1, 2, 3… in collection order and collects the selected
         // ones. These codes let the overlap scan below tell a range apart from itself.
         AV149GXV13 = 1;
         while ( AV149GXV13 <= AV55SDTFaixasCollection.Count )
         {
            AV54SDTFaixas = ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV149GXV13));
            AV71vldNro = (int)(AV71vldNro+1);
            AV54SDTFaixas.gxTpr_Fxacodigo = (long)(AV71vldNro);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
            if ( AV54SDTFaixas.gxTpr_Selecionado )
            {
               AV72vldSDTFaixasCollection.Add(AV54SDTFaixas, 0);
            }
            AV149GXV13 = (int)(AV149GXV13+1);
         }
         AV150GXV14 = 1;
         // Second pass: checks each selected range against the CAE limits and then against the
         // other selected ranges.
         while ( AV150GXV14 <= AV55SDTFaixasCollection.Count )
         {
            AV54SDTFaixas = ((SdtSDTFaixas)AV55SDTFaixasCollection.Item(AV150GXV14));
            if ( AV54SDTFaixas.gxTpr_Selecionado )
            {
               // Under control option 1 a range must stay at 0 to 0; any non-zero end is refused.
               if ( AV60opcoesControle == 1 )
               {
                  if ( ( AV54SDTFaixas.gxTpr_Empcaenroini != 0 ) || ( AV54SDTFaixas.gxTpr_Empcaenrofim != 0 ) )
                  {
                     GXt_char9 = "";
                     new pnuc037(context ).execute(  "El control de numeración seleccionado no permite definir rangos de numeración.",  3,  "Use valor 0 (cero) en el número inicial y final.", out  GXt_char9) ;
                     lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
                     AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                     AV67FaixasValidas = (short)(NumberUtil.Val( StringUtil.LTrimStr( (decimal)(0), 1, 0), "."));
                     AssignAttri("", false, "AV67FaixasValidas", StringUtil.LTrimStr( (decimal)(AV67FaixasValidas), 4, 0));
                  }
               }
               else
               {
                  // A 0-to-0 range skips the bounds check. Otherwise both ends must lie within the
                  // CAE's start and end: with a CAE of 1 to 1000, 1 to 500 passes and 900 to 1100
                  // is refused.
                  if ( ( AV54SDTFaixas.gxTpr_Empcaenroini != 0 ) || ( AV54SDTFaixas.gxTpr_Empcaenrofim != 0 ) )
                  {
                     if ( ( AV54SDTFaixas.gxTpr_Empcaenroini >= AV24SDTCAE.gxTpr_Dnro_nroini ) && ( AV54SDTFaixas.gxTpr_Empcaenroini <= AV24SDTCAE.gxTpr_Hnro_nrofim ) && ( AV54SDTFaixas.gxTpr_Empcaenrofim >= AV24SDTCAE.gxTpr_Dnro_nroini ) && ( AV54SDTFaixas.gxTpr_Empcaenrofim <= AV24SDTCAE.gxTpr_Hnro_nrofim ) )
                     {
                        // The ends are inside the CAE range but reversed, for example 500 to 100.
                        if ( AV54SDTFaixas.gxTpr_Empcaenroini > AV54SDTFaixas.gxTpr_Empcaenrofim )
                        {
                           GXt_char9 = "";
                           new pnuc037(context ).execute(  "Rango entre " + StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTFaixas.gxTpr_Empcaenroini), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTFaixas.gxTpr_Empcaenrofim), 7, 0)) + " no es válido, el número inicial no puede ser mayor que el final.",  3,  "", out  GXt_char9) ;
                           lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
                           AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                           AV67FaixasValidas = (short)(NumberUtil.Val( StringUtil.LTrimStr( (decimal)(0), 1, 0), "."));
                           AssignAttri("", false, "AV67FaixasValidas", StringUtil.LTrimStr( (decimal)(AV67FaixasValidas), 4, 0));
                        }
                     }
                     else
                     {
                        GXt_char9 = "";
                        new pnuc037(context ).execute(  "Rango entre " + StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTFaixas.gxTpr_Empcaenroini), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTFaixas.gxTpr_Empcaenrofim), 7, 0)) + " no es válido, está fuera del intervalo permitido por la CAE.",  3,  "", out  GXt_char9) ;
                        lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
                        AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                        AV67FaixasValidas = (short)(NumberUtil.Val( StringUtil.LTrimStr( (decimal)(0), 1, 0), "."));
                        AssignAttri("", false, "AV67FaixasValidas", StringUtil.LTrimStr( (decimal)(AV67FaixasValidas), 4, 0));
                     }
                  }
                  // The overlap scan runs only while the flag is still 1, so after any earlier
                  // failure it is skipped for every later range.
                  if ( AV67FaixasValidas == 1 )
                  {
                     AV71vldNro = AV54SDTFaixas.gxTpr_Empcaenroini;
                     AV73FaixasValidasAux = true;
                     // Walks each number of the range and looks for it in every other selected
                     // range. With ranges 1 to 500 and 400 to 600, the scan of the first range
                     // finds 400 inside the second and reports the conflict. The work grows with
                     // the range length times the number of ranges.
                     while ( AV71vldNro <= AV54SDTFaixas.gxTpr_Empcaenrofim )
                     {
                        AV151GXV15 = 1;
                        while ( AV151GXV15 <= AV72vldSDTFaixasCollection.Count )
                        {
                           AV70vldSDTFaixas = ((SdtSDTFaixas)AV72vldSDTFaixasCollection.Item(AV151GXV15));
                           // Skips the range itself by comparing the codes given in the first
                           // pass.
                           if ( ! ( AV70vldSDTFaixas.gxTpr_Fxacodigo == AV54SDTFaixas.gxTpr_Fxacodigo ) )
                           {
                              if ( ( AV71vldNro >= AV70vldSDTFaixas.gxTpr_Empcaenroini ) && ( AV71vldNro <= AV70vldSDTFaixas.gxTpr_Empcaenrofim ) )
                              {
                                 GXt_char9 = "";
                                 new pnuc037(context ).execute(  "Rango entre " + StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTFaixas.gxTpr_Empcaenroini), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV54SDTFaixas.gxTpr_Empcaenrofim), 7, 0)) + " conflicto con el rango entre " + StringUtil.Trim( StringUtil.Str( (decimal)(AV70vldSDTFaixas.gxTpr_Empcaenroini), 7, 0)) + " y " + StringUtil.Trim( StringUtil.Str( (decimal)(AV70vldSDTFaixas.gxTpr_Empcaenrofim), 7, 0)),  3,  "", out  GXt_char9) ;
                                 lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
                                 AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
                                 AV67FaixasValidas = (short)(NumberUtil.Val( StringUtil.LTrimStr( (decimal)(0), 1, 0), "."));
                                 AssignAttri("", false, "AV67FaixasValidas", StringUtil.LTrimStr( (decimal)(AV67FaixasValidas), 4, 0));
                                 // The break leaves only the inner loop; this flag then makes the
                                 // outer loop jump past the end of the range.
                                 AV73FaixasValidasAux = false;
                                 /* Exit For each command. Update data (if necessary), close cursors & exit. */
                                 if (true) break;
                              }
                           }
                           AV151GXV15 = (int)(AV151GXV15+1);
                        }
                        // Without a conflict the scan moves on to the next number.
                        if ( AV73FaixasValidasAux )
                        {
                           AV71vldNro = (int)(AV71vldNro+1);
                        }
                        else
                        {
                           // Ends the scan of this range after its first conflict, so each range
                           // reports at most one conflict. The flag is now 0, so the other range
                           // of the pair skips its scan and the pair is reported only once.
                           AV71vldNro = (int)(AV54SDTFaixas.gxTpr_Empcaenrofim+1);
                        }
                     }
                  }
               }
            }
            AV150GXV14 = (int)(AV150GXV14+1);
         }
      }

      /// <summary>
      /// Fills the branch combo with every row cursor 4 returns for AV88CAERuc, and shows a message
      /// when there are none.
      /// </summary>
      protected void S122( )
      {
         /* 'CARREGACOMBOEMPRESA' Routine */
         returnInSub = false;
         cmbavEmpcodigo.removeAllItems();
         // Set to 1 once any row is read, to tell an empty result apart from a filled one.
         AV152GXLvl818 = 0;
         /* Using cursor H002K7 */
         pr_default.execute(4, new Object[] {AV88CAERuc});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1285EmpSucStatus = H002K7_A1285EmpSucStatus[0];
            A156EmpRuc = H002K7_A156EmpRuc[0];
            A563EmpNomSucursal = H002K7_A563EmpNomSucursal[0];
            A1EmpCodigo = H002K7_A1EmpCodigo[0];
            AV152GXLvl818 = 1;
            // The item value is the branch code as a trimmed 10-digit string and the text is the
            // branch name.
            cmbavEmpcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
            pr_default.readNext(4);
         }
         pr_default.close(4);
         if ( AV152GXLvl818 == 0 )
         {
            GXt_char9 = "";
            new pnuc037(context ).execute(  "No encontró ninguna sucursal con este RUT. RUT: " + AV88CAERuc,  3,  "", out  GXt_char9) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Counts the branches for AV88CAERuc, then creates one selected range per branch, splitting
      /// the CAE numbers among them when AV40DefinirFaixas is set.
      /// </summary>
      protected void S252( )
      {
         /* 'CARREGACOMBOEMPRESANUMERACIONAUTOMATICA' Routine */
         returnInSub = false;
         /* Using cursor H002K9 */
         pr_default.execute(5, new Object[] {AV88CAERuc});
         // When cursor 5 returns no row, the count is taken as 0.
         if ( (pr_default.getStatus(5) != 101) )
         {
            A40000GXC1 = H002K9_A40000GXC1[0];
            n40000GXC1 = H002K9_n40000GXC1[0];
         }
         else
         {
            A40000GXC1 = 0;
            n40000GXC1 = false;
            AssignAttri("", false, "A40000GXC1", StringUtil.LTrimStr( (decimal)(A40000GXC1), 9, 0));
         }
         pr_default.close(5);
         AV55SDTFaixasCollection.Clear();
         gx_BV192 = true;
         AV49CAENroIni = 0;
         AssignAttri("", false, "AV49CAENroIni", StringUtil.LTrimStr( (decimal)(AV49CAENroIni), 7, 0));
         AV50CAENroFim = 0;
         AssignAttri("", false, "AV50CAENroFim", StringUtil.LTrimStr( (decimal)(AV50CAENroFim), 7, 0));
         // The branch count from cursor 5 decides below both the range size and which branch is
         // treated as the last one.
         AV20EmpRucQuan = (short)(A40000GXC1);
         if ( AV40DefinirFaixas )
         {
            // With ranges requested but no branch found, the routine adds a message, sets empty
            // return parameters, disables the form, sets nUserReturn and sets returnInSub so the
            // caller stops too.
            if ( AV20EmpRucQuan == 0 )
            {
               GXt_char9 = "";
               new pnuc037(context ).execute(  "Ninguna sucursal encontrada. RUT: " + StringUtil.Trim( AV88CAERuc),  3,  "", out  GXt_char9) ;
               lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
               AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
               context.setWebReturnParms(new Object[] {});
               context.setWebReturnParmsMetadata(new Object[] {});
               context.wjLocDisableFrm = 1;
               context.nUserReturn = 1;
               returnInSub = true;
               if (true) return;
            }
            // With one branch, that branch gets the whole CAE range. NumerosPorFaixa is set to the
            // count of numbers in the CAE range.
            if ( AV20EmpRucQuan == 1 )
            {
               AV49CAENroIni = AV24SDTCAE.gxTpr_Dnro_nroini;
               AssignAttri("", false, "AV49CAENroIni", StringUtil.LTrimStr( (decimal)(AV49CAENroIni), 7, 0));
               AV50CAENroFim = AV24SDTCAE.gxTpr_Hnro_nrofim;
               AssignAttri("", false, "AV50CAENroFim", StringUtil.LTrimStr( (decimal)(AV50CAENroFim), 7, 0));
               AV52NumerosPorFaixa = (int)(AV24SDTCAE.gxTpr_Hnro_nrofim-AV24SDTCAE.gxTpr_Dnro_nroini+1);
               AssignAttri("", false, "AV52NumerosPorFaixa", StringUtil.LTrimStr( (decimal)(AV52NumerosPorFaixa), 7, 0));
            }
            else
            {
               // The CAE range is divided evenly and truncated. With a CAE of 1 to 1000 and 3
               // branches, the total is 1000 and each range holds 333 numbers; the last branch
               // takes the remainder below.
               AV51Total = (int)(AV24SDTCAE.gxTpr_Hnro_nrofim-AV24SDTCAE.gxTpr_Dnro_nroini+1);
               AV52NumerosPorFaixa = (int)(Math.Round(NumberUtil.Trunc( (decimal)(AV51Total)/ (decimal)(AV20EmpRucQuan), 0), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV52NumerosPorFaixa", StringUtil.LTrimStr( (decimal)(AV52NumerosPorFaixa), 7, 0));
            }
         }
         else
         {
            // Without AV40DefinirFaixas no split is made, and every range below stays 0 to 0.
            AV52NumerosPorFaixa = 0;
            AssignAttri("", false, "AV52NumerosPorFaixa", StringUtil.LTrimStr( (decimal)(AV52NumerosPorFaixa), 7, 0));
         }
         if ( AV20EmpRucQuan > 0 )
         {
            // Counts branches as they are read, to find the first one and the one matching the
            // count.
            AV36i = 0;
            /* Using cursor H002K10 */
            pr_default.execute(6, new Object[] {AV88CAERuc});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A1285EmpSucStatus = H002K10_A1285EmpSucStatus[0];
               A156EmpRuc = H002K10_A156EmpRuc[0];
               A563EmpNomSucursal = H002K10_A563EmpNomSucursal[0];
               A1EmpCodigo = H002K10_A1EmpCodigo[0];
               cmbavEmpcodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)), A563EmpNomSucursal, 0);
               AV36i = (short)(AV36i+1);
               if ( AV40DefinirFaixas )
               {
                  // First branch: from the CAE start, for the computed size. In the 1-to-1000
                  // example that gives 1 to 333; with one branch it gives the whole CAE range.
                  if ( AV36i == 1 )
                  {
                     AV49CAENroIni = AV24SDTCAE.gxTpr_Dnro_nroini;
                     AssignAttri("", false, "AV49CAENroIni", StringUtil.LTrimStr( (decimal)(AV49CAENroIni), 7, 0));
                     AV50CAENroFim = (int)(AV49CAENroIni+AV52NumerosPorFaixa-1);
                     AssignAttri("", false, "AV50CAENroFim", StringUtil.LTrimStr( (decimal)(AV50CAENroFim), 7, 0));
                  }
                  else
                  {
                     // The branch whose position equals the count runs up to the CAE end, taking
                     // any remainder: 667 to 1000 in the example.
                     if ( AV36i == AV20EmpRucQuan )
                     {
                        AV49CAENroIni = (int)(AV50CAENroFim+1);
                        AssignAttri("", false, "AV49CAENroIni", StringUtil.LTrimStr( (decimal)(AV49CAENroIni), 7, 0));
                        AV50CAENroFim = AV24SDTCAE.gxTpr_Hnro_nrofim;
                        AssignAttri("", false, "AV50CAENroFim", StringUtil.LTrimStr( (decimal)(AV50CAENroFim), 7, 0));
                     }
                     else
                     {
                        // Middle branches start right after the previous end: 334 to 666 in the
                        // example.
                        AV49CAENroIni = (int)(AV50CAENroFim+1);
                        AssignAttri("", false, "AV49CAENroIni", StringUtil.LTrimStr( (decimal)(AV49CAENroIni), 7, 0));
                        AV50CAENroFim = (int)(AV49CAENroIni+AV52NumerosPorFaixa-1);
                        AssignAttri("", false, "AV50CAENroFim", StringUtil.LTrimStr( (decimal)(AV50CAENroFim), 7, 0));
                     }
                  }
               }
               // A new object is made for each branch, and each field change is pushed to the
               // client as it is set.
               AV54SDTFaixas = new SdtSDTFaixas(context);
               AV54SDTFaixas.gxTpr_Empcaenroini = AV49CAENroIni;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
               AV54SDTFaixas.gxTpr_Empcaenrofim = AV50CAENroFim;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
               AV54SDTFaixas.gxTpr_Empnomsucursal = A563EmpNomSucursal;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
               AV54SDTFaixas.gxTpr_Empcodigo = A1EmpCodigo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
               // Every generated range starts out selected, so S202 checks all of them unless the
               // user unselects some.
               AV54SDTFaixas.gxTpr_Selecionado = true;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
               AV55SDTFaixasCollection.Add(AV54SDTFaixas, 0);
               gx_BV192 = true;
               pr_default.readNext(6);
            }
            pr_default.close(6);
            // The number of ranges created is exposed to the page.
            AV110qtdItem = (short)(AV55SDTFaixasCollection.Count);
            AssignAttri("", false, "AV110qtdItem", StringUtil.LTrimStr( (decimal)(AV110qtdItem), 4, 0));
            // Under control option 2 the label is given a script that calls delItem() on the page.
            if ( AV60opcoesControle == 2 )
            {
               lblJscallevent_Caption = "<script>delItem()</script>";
               AssignProp("", false, lblJscallevent_Internalname, "Caption", lblJscallevent_Caption, true);
            }
         }
         else
         {
            // Reached when cursor 5 counted no branch and ranges were not requested.
            GXt_char9 = "";
            new pnuc037(context ).execute(  "Ninguna sucursal encontrada. RUT: " + AV88CAERuc,  3,  "", out  GXt_char9) ;
            lblTxbmensagem_Caption = lblTxbmensagem_Caption + GXt_char9;
            AssignProp("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption, true);
         }
      }

      /// <summary>
      /// Returns the branch selection and range data to an empty state: no branch chosen, only a
      /// placeholder in the combo and no ranges.
      /// </summary>
      protected void S172( )
      {
         /* 'LIMPAFAIXAS' Routine */
         returnInSub = false;
         AV17EmpCodigo = 0;
         AssignAttri("", false, "AV17EmpCodigo", StringUtil.LTrimStr( (decimal)(AV17EmpCodigo), 10, 0));
         cmbavEmpcodigo.removeAllItems();
         // Value "-1" is the placeholder item shown when no branch is selected.
         cmbavEmpcodigo.addItem("-1", "Ninguna Sucursal Seleccionada...", 0);
         AV55SDTFaixasCollection.Clear();
         gx_BV192 = true;
         // The working range item is zeroed field by field and pushed to the client after each
         // change; Selecionado is set back to true.
         AV54SDTFaixas.gxTpr_Empcaenrofim = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
         AV54SDTFaixas.gxTpr_Empcaenroini = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
         AV54SDTFaixas.gxTpr_Empcaeproxnumutilizar = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
         AV54SDTFaixas.gxTpr_Empcodigo = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
         AV54SDTFaixas.gxTpr_Fxacodigo = 0;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
         AV54SDTFaixas.gxTpr_Selecionado = true;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV54SDTFaixas", AV54SDTFaixas);
      }

   }

}
