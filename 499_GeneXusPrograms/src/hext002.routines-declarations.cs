/*
 * Loads a provider declaration, with its clients, their solutions and each solution's processes,
 * from the database into nested structured variables, and saves the result as JSON in the web
 * session. It also turns process lists passed in through the session into process items. S132
 * reads the header row from cursor 0 using the key in AV69pSDTDeclaracionProvedores. Depending on
 * the informed zone it then calls S375, S385 or both. S385 walks cursor 1 for clients and calls
 * S396 for each one, which walks cursor 2 for that client's solutions and calls S407 for each one
 * to walk cursor 3 for its processes. The inner routines take their keys from AV104DecCliSec and
 * AV95DecCliSolSec and append into the items their callers are building, so they depend on this
 * nesting order; they share the returnInSub early-exit flag, and S212, S312 and S262 each set one
 * button caption from a mode string.
 */
using System;
using System.Collections.Generic;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using System.Web;
using System.Web.SessionState;
using System.Net.Mail;
using System.Security;
using System.Web.Security;
namespace GeneXus.Programs {
   public partial class hext002 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Column values of the row most recently read from any of the four cursors. Each loop copies
      /// the cursor buffers into these before building its output item, and a later cursor
      /// overwrites the key columns written by an earlier one.
      /// </summary>
      private short A2116DecSec ;
      private short A2114DecAno ;
      private short A2115DecMes ;
      private short A2181DecZonaInformada ;
      private short A2165DecCliTipoRegistro ;
      private short A2164DecCliTipo ;
      private short A2168DecCliSolSec ;
      private short A2169DecCliSolTipoRegistro ;
      private short A2171DecCliSolTipo ;
      /// <summary>
      /// Solution sequence of the client solution being loaded. S396 sets it from each row before
      /// calling S407, which passes it as the last key of cursor 3.
      /// </summary>
      private short AV95DecCliSolSec ;
      private short A2174DecCliSolProcSec ;
      private short A2175DecCliSolProcTipoRegistro ;
      private short A2176DecCliSolProcTipo ;
      private int A2161DecCliSec ;
      /// <summary>
      /// Client sequence of the client being loaded. S385 sets it before S396 runs, so cursors 2
      /// and 3 filter on that client.
      /// </summary>
      private int AV104DecCliSec ;
      /// <summary>
      /// Loop counters for S202 and S292. They start at 1 and run through Count inclusive, because
      /// these loops index the collections from 1.
      /// </summary>
      private int AV161GXV19 ;
      private int AV162GXV20 ;
      private decimal A2170DecCliSolCodPro ;
      private string A2113DecRuc ;
      private string A2162DecCliRUC ;
      private string bttButton1_Caption ;
      private string bttButton1_Internalname ;
      private string bttButton5_Caption ;
      private string bttButton5_Internalname ;
      private string bttButton6_Caption ;
      private string bttButton6_Internalname ;
      private DateTime A2166DecCliFechaDesde ;
      private DateTime A2167DecCliFechaHasta ;
      private DateTime A2172DecCliSolFechaDesde ;
      private DateTime A2173DecCliSolFechaHasta ;
      private DateTime A2177DecCliSolProcFechaDesde ;
      private DateTime A2178DecCliSolProcFechaHasta ;
      /// <summary>
      /// Null indicators read from the cursor buffers together with the matching date columns.
      /// </summary>
      private bool n2166DecCliFechaDesde ;
      private bool n2167DecCliFechaHasta ;
      private bool n2172DecCliSolFechaDesde ;
      private bool n2173DecCliSolFechaHasta ;
      private bool n2177DecCliSolProcFechaDesde ;
      private bool n2178DecCliSolProcFechaHasta ;
      /// <summary>
      /// Shared early-exit flag. Every routine clears it on entry. A caller that finds it set after
      /// a nested routine closes its own open cursor and returns with the flag still set, so its
      /// own caller unwinds as well.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Mode string. In S132 the value DSP makes the loaded declaration carry sequence 0 instead
      /// of the stored sequence.
      /// </summary>
      private string AV37Modo ;
      private string A2185DecPrimeiraDeclaracion ;
      private string A2163DecClirRazSocial ;
      /// <summary>
      /// Mode strings compared against UPD. They choose the captions of button1, button6 and
      /// button5, in that order.
      /// </summary>
      private string AV52SolucionModo ;
      private string AV107ClienteModo ;
      private string AV106ClienteSolucionModo ;
      /// <summary>
      /// Web session used to receive process lists as JSON under SDTProcessos and
      /// SDTProcessosClientes, and to store the loaded declaration under SDTDecProv.
      /// </summary>
      private IGxSession AV29WebSession ;
      /// <summary>
      /// Declaration built by S132 and filled with clients by S385. It is serialized to the session
      /// at the end of S132.
      /// </summary>
      private SdtSDTDeclaracionProvedores AV32SDTDeclaracionProvedores ;
      /// <summary>
      /// Key source for every cursor: its Ruc, Ano, Mes and Seq are passed to all four queries, so
      /// it must be filled before S132 runs.
      /// </summary>
      private SdtSDTDeclaracionProvedores AV69pSDTDeclaracionProvedores ;
      private SdtVariaveisGlobais AV21VariaveisGlobais ;
      private SdtSDTDeclaracionProvedores_SolucionesItem AV33SDTDeclaracionProvedores_Soluciones_Item ;
      private SdtSDTDeclaracionProvedores_ClientesItem AV93SDTDeclaracionProvedoresClientes ;
      private SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem AV94SDTDeclaracionProvedoresClientesSoluciones ;
      private GXBaseCollection<SdtSDTDeclaracionProvedoresProcessos_item> AV30SDTDeclaracionProvedoresProcessos ;
      private GXBaseCollection<SdtSDTDeclaracionProvedoresProcessosClientes_item> AV108SDTDeclaracionProvedoresProcessosClientes ;
      private SdtSDTDeclaracionProvedoresProcessosClientes_item AV110SDTDeclaracionProvedoresProcessosClientes_item ;
      private SdtSDTDeclaracionProvedoresProcessos_item AV34item ;
      private SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item ;
      private SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem AV111SDTDeclaracionProvedoresClientesSoluciones_Processos ;
      /// <summary>
      /// Data store provider. S132, S385, S396 and S407 open cursors 0 to 3 in that order. Each
      /// routine uses its own index, so an inner cursor can run while the outer ones stay open on
      /// their current row.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers for cursor 0. Element 0 holds the current row after execute or readNext.
      /// </summary>
      private short[] H00HG2_A2115DecMes ;
      private short[] H00HG2_A2114DecAno ;
      private string[] H00HG2_A2113DecRuc ;
      private short[] H00HG2_A2116DecSec ;
      private short[] H00HG2_A2181DecZonaInformada ;
      private string[] H00HG2_A2185DecPrimeiraDeclaracion ;
      /// <summary>
      /// Output buffers for cursor 1, which returns the client rows.
      /// </summary>
      private short[] H00HG3_A2115DecMes ;
      private short[] H00HG3_A2114DecAno ;
      private string[] H00HG3_A2113DecRuc ;
      private short[] H00HG3_A2116DecSec ;
      private int[] H00HG3_A2161DecCliSec ;
      private short[] H00HG3_A2165DecCliTipoRegistro ;
      private short[] H00HG3_A2164DecCliTipo ;
      private string[] H00HG3_A2162DecCliRUC ;
      private string[] H00HG3_A2163DecClirRazSocial ;
      private DateTime[] H00HG3_A2166DecCliFechaDesde ;
      private bool[] H00HG3_n2166DecCliFechaDesde ;
      private DateTime[] H00HG3_A2167DecCliFechaHasta ;
      private bool[] H00HG3_n2167DecCliFechaHasta ;
      /// <summary>
      /// Output buffers for cursor 2, which returns the client solution rows.
      /// </summary>
      private int[] H00HG4_A2161DecCliSec ;
      private short[] H00HG4_A2115DecMes ;
      private short[] H00HG4_A2114DecAno ;
      private string[] H00HG4_A2113DecRuc ;
      private short[] H00HG4_A2116DecSec ;
      private short[] H00HG4_A2168DecCliSolSec ;
      private short[] H00HG4_A2169DecCliSolTipoRegistro ;
      private short[] H00HG4_A2171DecCliSolTipo ;
      private decimal[] H00HG4_A2170DecCliSolCodPro ;
      private DateTime[] H00HG4_A2172DecCliSolFechaDesde ;
      private bool[] H00HG4_n2172DecCliSolFechaDesde ;
      private DateTime[] H00HG4_A2173DecCliSolFechaHasta ;
      private bool[] H00HG4_n2173DecCliSolFechaHasta ;
      /// <summary>
      /// Output buffers for cursor 3, which returns the client solution process rows.
      /// </summary>
      private short[] H00HG5_A2168DecCliSolSec ;
      private int[] H00HG5_A2161DecCliSec ;
      private short[] H00HG5_A2115DecMes ;
      private short[] H00HG5_A2114DecAno ;
      private string[] H00HG5_A2113DecRuc ;
      private short[] H00HG5_A2116DecSec ;
      private short[] H00HG5_A2174DecCliSolProcSec ;
      private short[] H00HG5_A2175DecCliSolProcTipoRegistro ;
      private short[] H00HG5_A2176DecCliSolProcTipo ;
      private DateTime[] H00HG5_A2177DecCliSolProcFechaDesde ;
      private bool[] H00HG5_n2177DecCliSolProcFechaDesde ;
      private DateTime[] H00HG5_A2178DecCliSolProcFechaHasta ;
      private bool[] H00HG5_n2178DecCliSolProcFechaHasta ;

      /// <summary>
      /// Turns the process list passed in the session under SDTProcessos into process items on the
      /// solution item AV33SDTDeclaracionProvedores_Soluciones_Item. It then removes the key, so
      /// the same list is applied only once. Nothing happens when the key holds no text.
      /// </summary>
      protected void S202( )
      {
         /* 'LOADSOLPROCSSESSION' Routine */
         returnInSub = false;
         // Right-trimming before the length test means a value made only of spaces counts as no
         // data.
         if ( StringUtil.Len( StringUtil.RTrim( AV29WebSession.Get("SDTProcessos"))) > 0 )
         {
            // The session value is read a second time here and parsed into the processes
            // collection.
            AV30SDTDeclaracionProvedoresProcessos.FromJSonString(AV29WebSession.Get("SDTProcessos"), null);
            AV161GXV19 = 1;
            while ( AV161GXV19 <= AV30SDTDeclaracionProvedoresProcessos.Count )
            {
               AV34item = ((SdtSDTDeclaracionProvedoresProcessos_item)AV30SDTDeclaracionProvedoresProcessos.Item(AV161GXV19));
               // A new item for each entry, so every appended process is its own object rather
               // than one instance changed in place.
               AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item = new SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem(context);
               AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item.gxTpr_Tiporegistro = AV34item.gxTpr_Tiporegistro;
               // Each property assignment is followed by pushing the whole variable to the ajax
               // response, so the client side receives its current state.
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item", AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item);
               AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item.gxTpr_Decsoftprocsec = AV34item.gxTpr_Decsoftprocsec;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item", AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item);
               AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item.gxTpr_Declaraciontipoprocesos = AV34item.gxTpr_Declaraciontipoprocesos;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item", AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item);
               AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item.gxTpr_Decsoftprocfechadesde = AV34item.gxTpr_Decsoftprocfechadesde;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item", AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item);
               AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item.gxTpr_Decsoftprocfechahasta = AV34item.gxTpr_Decsoftprocfechahasta;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item", AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item);
               // Appended to the procesos collection of the solution item, so AV33 must already
               // hold the solution being edited when this routine is called.
               AV33SDTDeclaracionProvedores_Soluciones_Item.gxTpr_Procesos.Add(AV35SDTDeclaracionProvedores_Soluciones_Item_Processos_Item, 0);
               AV161GXV19 = (int)(AV161GXV19+1);
            }
            // Removing the key consumes the hand-off. A later call finds no text and adds no
            // duplicate processes.
            AV29WebSession.Remove("SDTProcessos");
         }
      }

      /// <summary>
      /// Applies the same pattern as S202 to client solutions. It reads SDTProcessosClientes and
      /// copies each entry's record type, sequence, type and date range into a new process item.
      /// Each item is appended to the processos of AV94SDTDeclaracionProvedoresClientesSoluciones,
      /// and the key is then removed.
      /// </summary>
      protected void S292( )
      {
         /* 'LOADCLISOLPROCSESSION' Routine */
         returnInSub = false;
         if ( StringUtil.Len( StringUtil.RTrim( AV29WebSession.Get("SDTProcessosClientes"))) > 0 )
         {
            AV108SDTDeclaracionProvedoresProcessosClientes.FromJSonString(AV29WebSession.Get("SDTProcessosClientes"), null);
            AV162GXV20 = 1;
            // Example: with three entries the counter takes 1, 2 and 3, and the loop ends when it
            // reaches 4.
            while ( AV162GXV20 <= AV108SDTDeclaracionProvedoresProcessosClientes.Count )
            {
               AV110SDTDeclaracionProvedoresProcessosClientes_item = ((SdtSDTDeclaracionProvedoresProcessosClientes_item)AV108SDTDeclaracionProvedoresProcessosClientes.Item(AV162GXV20));
               AV111SDTDeclaracionProvedoresClientesSoluciones_Processos = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem(context);
               AV111SDTDeclaracionProvedoresClientesSoluciones_Processos.gxTpr_Decclisolproctiporegistro = AV110SDTDeclaracionProvedoresProcessosClientes_item.gxTpr_Decclisolproctiporegistro;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV111SDTDeclaracionProvedoresClientesSoluciones_Processos", AV111SDTDeclaracionProvedoresClientesSoluciones_Processos);
               AV111SDTDeclaracionProvedoresClientesSoluciones_Processos.gxTpr_Decclisolprocsec = AV110SDTDeclaracionProvedoresProcessosClientes_item.gxTpr_Decclisolprocsec;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV111SDTDeclaracionProvedoresClientesSoluciones_Processos", AV111SDTDeclaracionProvedoresClientesSoluciones_Processos);
               AV111SDTDeclaracionProvedoresClientesSoluciones_Processos.gxTpr_Decclisolproctipo = AV110SDTDeclaracionProvedoresProcessosClientes_item.gxTpr_Decclisolproctipo;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV111SDTDeclaracionProvedoresClientesSoluciones_Processos", AV111SDTDeclaracionProvedoresClientesSoluciones_Processos);
               AV111SDTDeclaracionProvedoresClientesSoluciones_Processos.gxTpr_Decclisolprocfechadesde = AV110SDTDeclaracionProvedoresProcessosClientes_item.gxTpr_Decclisolprocfechadesde;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV111SDTDeclaracionProvedoresClientesSoluciones_Processos", AV111SDTDeclaracionProvedoresClientesSoluciones_Processos);
               AV111SDTDeclaracionProvedoresClientesSoluciones_Processos.gxTpr_Decclisolprocfechahasta = AV110SDTDeclaracionProvedoresProcessosClientes_item.gxTpr_Decclisolprocfechahasta;
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV111SDTDeclaracionProvedoresClientesSoluciones_Processos", AV111SDTDeclaracionProvedoresClientesSoluciones_Processos);
               // AV94 must hold the client solution being edited. After a load, S132 leaves a
               // fresh empty one there.
               AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Processos.Add(AV111SDTDeclaracionProvedoresClientesSoluciones_Processos, 0);
               AV162GXV20 = (int)(AV162GXV20+1);
            }
            // Cleared after processing, so the list is applied only once.
            AV29WebSession.Remove("SDTProcessosClientes");
         }
      }

      /// <summary>
      /// Sets button1's caption to Cambiar when AV52SolucionModo equals UPD, and to Agregar for any
      /// other value, including an empty string. AssignProp sends the new caption to the client.
      /// </summary>
      protected void S212( )
      {
         /* 'SOLUCIONMODO' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV52SolucionModo, "UPD") == 0 )
         {
            bttButton1_Caption = "Cambiar";
            AssignProp("", false, bttButton1_Internalname, "Caption", bttButton1_Caption, true);
         }
         else
         {
            bttButton1_Caption = "Agregar";
            AssignProp("", false, bttButton1_Internalname, "Caption", bttButton1_Caption, true);
         }
      }

      /// <summary>
      /// Works like S212, but for button5 and driven by AV106ClienteSolucionModo.
      /// </summary>
      protected void S312( )
      {
         /* 'CLISOLUCIONMODO' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV106ClienteSolucionModo, "UPD") == 0 )
         {
            bttButton5_Caption = "Cambiar";
            AssignProp("", false, bttButton5_Internalname, "Caption", bttButton5_Caption, true);
         }
         else
         {
            bttButton5_Caption = "Agregar";
            AssignProp("", false, bttButton5_Internalname, "Caption", bttButton5_Caption, true);
         }
      }

      /// <summary>
      /// Works like S212, but for button6 and driven by AV107ClienteModo.
      /// </summary>
      protected void S262( )
      {
         /* 'CLIENTEMODO' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV107ClienteModo, "UPD") == 0 )
         {
            bttButton6_Caption = "Cambiar";
            AssignProp("", false, bttButton6_Internalname, "Caption", bttButton6_Caption, true);
         }
         else
         {
            bttButton6_Caption = "Agregar";
            AssignProp("", false, bttButton6_Internalname, "Caption", bttButton6_Caption, true);
         }
      }

      /// <summary>
      /// Loads the declaration header whose key is in AV69pSDTDeclaracionProvedores and fills its
      /// nested data according to the informed zone. The result is saved as JSON in the session
      /// under SDTDecProv. Only the first row of cursor 0 is used.
      /// </summary>
      protected void S132( )
      {
         /* 'LOADDECPROVEDORESSUMSESSION' Routine */
         returnInSub = false;
         /* Using cursor H00HG2 */
         pr_default.execute(0, new Object[] {AV69pSDTDeclaracionProvedores.gxTpr_Ruc, AV69pSDTDeclaracionProvedores.gxTpr_Ano, AV69pSDTDeclaracionProvedores.gxTpr_Mes, AV69pSDTDeclaracionProvedores.gxTpr_Seq});
         // The loop stops on status 101, which this code treats as no more rows. If the first read
         // already reports it, the body never runs and AV32 keeps whatever it held before the
         // call.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2115DecMes = H00HG2_A2115DecMes[0];
            A2114DecAno = H00HG2_A2114DecAno[0];
            A2113DecRuc = H00HG2_A2113DecRuc[0];
            A2116DecSec = H00HG2_A2116DecSec[0];
            A2181DecZonaInformada = H00HG2_A2181DecZonaInformada[0];
            A2185DecPrimeiraDeclaracion = H00HG2_A2185DecPrimeiraDeclaracion[0];
            // A fresh declaration object for each load, so clients from an earlier load are not
            // carried over.
            AV32SDTDeclaracionProvedores = new SdtSDTDeclaracionProvedores(context);
            // Example: stored sequence 4 with mode UPD gives Seq 4, while the same row with mode
            // DSP gives Seq 0. The cursors below still filter on AV69's Seq, not on this value.
            AV32SDTDeclaracionProvedores.gxTpr_Seq = (short)(((StringUtil.StrCmp(AV37Modo, "DSP")!=0) ? A2116DecSec : 0));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
            AV32SDTDeclaracionProvedores.gxTpr_Ruc = A2113DecRuc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
            // The company name comes from the global variables, not from the declaration row.
            AV32SDTDeclaracionProvedores.gxTpr_Razaosocial = AV21VariaveisGlobais.gxTpr_Emprazsocial;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
            AV32SDTDeclaracionProvedores.gxTpr_Mes = A2115DecMes;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
            AV32SDTDeclaracionProvedores.gxTpr_Ano = A2114DecAno;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
            AV32SDTDeclaracionProvedores.gxTpr_Deczonainformada = A2181DecZonaInformada;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
            AV32SDTDeclaracionProvedores.gxTpr_Decprimeiradeclaracion = A2185DecPrimeiraDeclaracion;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTDeclaracionProvedores", AV32SDTDeclaracionProvedores);
            // Zone 1 runs only S375. Zone 3 runs S375 and then S385. Any other value, for example
            // 2, runs only S385.
            if ( ( AV32SDTDeclaracionProvedores.gxTpr_Deczonainformada == 1 ) || ( AV32SDTDeclaracionProvedores.gxTpr_Deczonainformada == 3 ) )
            {
               S375( ) ;
               // On an early exit from a nested routine, cursor 0 is closed and the flag stays set
               // for the caller. In that case the session copy is not written.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               if ( AV32SDTDeclaracionProvedores.gxTpr_Deczonainformada == 3 )
               {
                  S385( ) ;
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     returnInSub = true;
                     return;
                  }
               }
            }
            else
            {
               S385( ) ;
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // On the normal path cursor 0 is closed here, either after the first row or when there
         // was no row.
         pr_default.close(0);
         // Serialized only after all nested loads have finished, so the session copy includes the
         // clients, their solutions and their processes.
         AV29WebSession.Set("SDTDecProv", AV32SDTDeclaracionProvedores.ToJSonString(false, true));
         // Leaves fresh empty client, client solution and process items for later edits, replacing
         // the last ones filled during the load.
         AV93SDTDeclaracionProvedoresClientes = new SdtSDTDeclaracionProvedores_ClientesItem(context);
         AV94SDTDeclaracionProvedoresClientesSoluciones = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem(context);
         AV111SDTDeclaracionProvedoresClientesSoluciones_Processos = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem(context);
      }

      /// <summary>
      /// Loads every client row of the declaration from cursor 1. Each row becomes a client item,
      /// which is appended to AV32SDTDeclaracionProvedores after S396 has loaded its solutions.
      /// </summary>
      protected void S385( )
      {
         /* 'LOADDECCLIENTES' Routine */
         returnInSub = false;
         /* Using cursor H00HG3 */
         pr_default.execute(1, new Object[] {AV69pSDTDeclaracionProvedores.gxTpr_Ruc, AV69pSDTDeclaracionProvedores.gxTpr_Ano, AV69pSDTDeclaracionProvedores.gxTpr_Mes, AV69pSDTDeclaracionProvedores.gxTpr_Seq});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2115DecMes = H00HG3_A2115DecMes[0];
            A2114DecAno = H00HG3_A2114DecAno[0];
            A2113DecRuc = H00HG3_A2113DecRuc[0];
            A2116DecSec = H00HG3_A2116DecSec[0];
            A2161DecCliSec = H00HG3_A2161DecCliSec[0];
            A2165DecCliTipoRegistro = H00HG3_A2165DecCliTipoRegistro[0];
            A2164DecCliTipo = H00HG3_A2164DecCliTipo[0];
            A2162DecCliRUC = H00HG3_A2162DecCliRUC[0];
            A2163DecClirRazSocial = H00HG3_A2163DecClirRazSocial[0];
            A2166DecCliFechaDesde = H00HG3_A2166DecCliFechaDesde[0];
            n2166DecCliFechaDesde = H00HG3_n2166DecCliFechaDesde[0];
            A2167DecCliFechaHasta = H00HG3_A2167DecCliFechaHasta[0];
            n2167DecCliFechaHasta = H00HG3_n2167DecCliFechaHasta[0];
            // A new client item for each row. S396 appends solutions into this same object, so it
            // must exist before that call.
            AV93SDTDeclaracionProvedoresClientes = new SdtSDTDeclaracionProvedores_ClientesItem(context);
            // The client sequence is copied into AV104DecCliSec because S396 and S407 use that
            // variable, not the row field, as their client key. It must therefore be set before
            // S396 is called.
            AV104DecCliSec = A2161DecCliSec;
            // Also sent to the client form as left-trimmed text, formatted to 5 digits with no
            // decimals.
            AssignAttri("", false, "AV104DecCliSec", StringUtil.LTrimStr( (decimal)(AV104DecCliSec), 5, 0));
            AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclisec = AV104DecCliSec;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
            AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclitiporegistro = A2165DecCliTipoRegistro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
            AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclitipo = A2164DecCliTipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
            AV93SDTDeclaracionProvedoresClientes.gxTpr_Deccliruc = A2162DecCliRUC;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
            AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclirrazsocial = A2163DecClirRazSocial;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
            AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclifechadesde = A2166DecCliFechaDesde;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
            AV93SDTDeclaracionProvedoresClientes.gxTpr_Decclifechahasta = A2167DecCliFechaHasta;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV93SDTDeclaracionProvedoresClientes", AV93SDTDeclaracionProvedoresClientes);
            S396( ) ;
            if ( returnInSub )
            {
               pr_default.close(1);
               returnInSub = true;
               return;
            }
            // Added only after its solutions are loaded. If S396 signals an early exit, this
            // client is not added and cursor 1 is closed.
            AV32SDTDeclaracionProvedores.gxTpr_Clientes.Add(AV93SDTDeclaracionProvedoresClientes, 0);
            // Moves cursor 1 forward: its buffers then hold the next client, or the status becomes
            // 101.
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Loads the solutions of the client in AV104DecCliSec from cursor 2 and appends each one to
      /// the current client item AV93. Each solution's processes are loaded through S407 before the
      /// solution is added.
      /// </summary>
      protected void S396( )
      {
         /* 'LOADDECCLIENTESSOLUCIONES' Routine */
         returnInSub = false;
         /* Using cursor H00HG4 */
         pr_default.execute(2, new Object[] {AV69pSDTDeclaracionProvedores.gxTpr_Ruc, AV69pSDTDeclaracionProvedores.gxTpr_Ano, AV69pSDTDeclaracionProvedores.gxTpr_Mes, AV69pSDTDeclaracionProvedores.gxTpr_Seq, AV104DecCliSec});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2161DecCliSec = H00HG4_A2161DecCliSec[0];
            A2115DecMes = H00HG4_A2115DecMes[0];
            A2114DecAno = H00HG4_A2114DecAno[0];
            A2113DecRuc = H00HG4_A2113DecRuc[0];
            A2116DecSec = H00HG4_A2116DecSec[0];
            A2168DecCliSolSec = H00HG4_A2168DecCliSolSec[0];
            A2169DecCliSolTipoRegistro = H00HG4_A2169DecCliSolTipoRegistro[0];
            A2171DecCliSolTipo = H00HG4_A2171DecCliSolTipo[0];
            A2170DecCliSolCodPro = H00HG4_A2170DecCliSolCodPro[0];
            A2172DecCliSolFechaDesde = H00HG4_A2172DecCliSolFechaDesde[0];
            n2172DecCliSolFechaDesde = H00HG4_n2172DecCliSolFechaDesde[0];
            A2173DecCliSolFechaHasta = H00HG4_A2173DecCliSolFechaHasta[0];
            n2173DecCliSolFechaHasta = H00HG4_n2173DecCliSolFechaHasta[0];
            // A new solution item for each row. S407 appends processes into this object.
            AV94SDTDeclaracionProvedoresClientesSoluciones = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem(context);
            // The solution sequence goes into AV95DecCliSolSec because S407 filters cursor 3 on
            // it. It is sent to the client formatted to 2 digits.
            AV95DecCliSolSec = A2168DecCliSolSec;
            AssignAttri("", false, "AV95DecCliSolSec", StringUtil.LTrimStr( (decimal)(AV95DecCliSolSec), 2, 0));
            AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolsec = AV95DecCliSolSec;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
            AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisoltiporegistro = A2169DecCliSolTipoRegistro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
            AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisoltipo = A2171DecCliSolTipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
            AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolcodpro = A2170DecCliSolCodPro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
            AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolfechadesde = A2172DecCliSolFechaDesde;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
            AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Decclisolfechahasta = A2173DecCliSolFechaHasta;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94SDTDeclaracionProvedoresClientesSoluciones", AV94SDTDeclaracionProvedoresClientesSoluciones);
            S407( ) ;
            if ( returnInSub )
            {
               pr_default.close(2);
               returnInSub = true;
               return;
            }
            // Added after its processes are loaded. An early exit from S407 skips this add, closes
            // cursor 2 and returns.
            AV93SDTDeclaracionProvedoresClientes.gxTpr_Soluciones.Add(AV94SDTDeclaracionProvedoresClientesSoluciones, 0);
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Loads the processes of one client solution from cursor 3, using the declaration key in
      /// AV69 plus AV104DecCliSec and AV95DecCliSolSec. Each row is appended as a process item to
      /// AV94. It calls no nested routine, so it never leaves returnInSub set and always ends by
      /// closing cursor 3.
      /// </summary>
      protected void S407( )
      {
         /* 'LOADDECCLIENTESSOLUCIONESPROCESSOS' Routine */
         returnInSub = false;
         /* Using cursor H00HG5 */
         pr_default.execute(3, new Object[] {AV69pSDTDeclaracionProvedores.gxTpr_Ruc, AV69pSDTDeclaracionProvedores.gxTpr_Ano, AV69pSDTDeclaracionProvedores.gxTpr_Mes, AV69pSDTDeclaracionProvedores.gxTpr_Seq, AV104DecCliSec, AV95DecCliSolSec});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A2168DecCliSolSec = H00HG5_A2168DecCliSolSec[0];
            A2161DecCliSec = H00HG5_A2161DecCliSec[0];
            A2115DecMes = H00HG5_A2115DecMes[0];
            A2114DecAno = H00HG5_A2114DecAno[0];
            A2113DecRuc = H00HG5_A2113DecRuc[0];
            A2116DecSec = H00HG5_A2116DecSec[0];
            A2174DecCliSolProcSec = H00HG5_A2174DecCliSolProcSec[0];
            A2175DecCliSolProcTipoRegistro = H00HG5_A2175DecCliSolProcTipoRegistro[0];
            A2176DecCliSolProcTipo = H00HG5_A2176DecCliSolProcTipo[0];
            A2177DecCliSolProcFechaDesde = H00HG5_A2177DecCliSolProcFechaDesde[0];
            n2177DecCliSolProcFechaDesde = H00HG5_n2177DecCliSolProcFechaDesde[0];
            A2178DecCliSolProcFechaHasta = H00HG5_A2178DecCliSolProcFechaHasta[0];
            n2178DecCliSolProcFechaHasta = H00HG5_n2178DecCliSolProcFechaHasta[0];
            // A new process item for each row, so each appended entry is a distinct object.
            AV111SDTDeclaracionProvedoresClientesSoluciones_Processos = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem(context);
            AV111SDTDeclaracionProvedoresClientesSoluciones_Processos.gxTpr_Decclisolprocsec = A2174DecCliSolProcSec;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV111SDTDeclaracionProvedoresClientesSoluciones_Processos", AV111SDTDeclaracionProvedoresClientesSoluciones_Processos);
            AV111SDTDeclaracionProvedoresClientesSoluciones_Processos.gxTpr_Decclisolproctiporegistro = A2175DecCliSolProcTipoRegistro;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV111SDTDeclaracionProvedoresClientesSoluciones_Processos", AV111SDTDeclaracionProvedoresClientesSoluciones_Processos);
            AV111SDTDeclaracionProvedoresClientesSoluciones_Processos.gxTpr_Decclisolproctipo = A2176DecCliSolProcTipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV111SDTDeclaracionProvedoresClientesSoluciones_Processos", AV111SDTDeclaracionProvedoresClientesSoluciones_Processos);
            AV111SDTDeclaracionProvedoresClientesSoluciones_Processos.gxTpr_Decclisolprocfechadesde = A2177DecCliSolProcFechaDesde;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV111SDTDeclaracionProvedoresClientesSoluciones_Processos", AV111SDTDeclaracionProvedoresClientesSoluciones_Processos);
            AV111SDTDeclaracionProvedoresClientesSoluciones_Processos.gxTpr_Decclisolprocfechahasta = A2178DecCliSolProcFechaHasta;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV111SDTDeclaracionProvedoresClientesSoluciones_Processos", AV111SDTDeclaracionProvedoresClientesSoluciones_Processos);
            AV94SDTDeclaracionProvedoresClientesSoluciones.gxTpr_Processos.Add(AV111SDTDeclaracionProvedoresClientesSoluciones_Processos, 0);
            // Reads the next process row; the loop ends when the status reaches 101.
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

   }

}
