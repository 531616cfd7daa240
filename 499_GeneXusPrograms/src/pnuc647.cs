/*
 * Turns a supplier declaration structure into a differently shaped electronic declaration object
 * and returns it as an XML string, with any exception message as a second output. ExecutePrivate
 * runs S111, which fills the header and then, depending on the informed-zone value, walks the
 * solutions (S121, with S141 for each solution) and/or the clients (S131, with S151 and S161 below
 * it). After that it runs S171, which serializes the object, and S181, which patches the text. The
 * nested routines pass the current item and the object being built through fields rather than
 * parameters. Each inner routine therefore depends on the outer one having just set them.
 */
using System;
using System.Resources;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
/// <summary>
/// pnuc647 (395)
/// </summary>
namespace GeneXus.Programs {
   public class pnuc647 : GXProcedure {
      /// <summary>
      /// Standalone entry: owns its context, so cleanup closes the connections.
      /// </summary>
      public pnuc647( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps the caller's connections open.
      /// </summary>
      public pnuc647( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the input, clears both outputs and calls initialize, which creates a new empty
      /// output object, so repeated calls do not pile up details.
      /// </summary>
      public void execute( SdtSDTDeclaracionProvedores aP0_SDTDeclaracionProvedores ,
                           out string aP1_XML ,
                           out string aP2_Exception )
      {
         this.AV14SDTDeclaracionProvedores = aP0_SDTDeclaracionProvedores;
         this.AV13XML = "" ;
         this.AV15Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_XML=this.AV13XML;
         aP2_Exception=this.AV15Exception;
      }

      /// <summary>
      /// Returns the exception text; the XML comes back through the out argument.
      /// </summary>
      public string executeUdp( SdtSDTDeclaracionProvedores aP0_SDTDeclaracionProvedores ,
                                out string aP1_XML )
      {
         execute(aP0_SDTDeclaracionProvedores, out aP1_XML, out aP2_Exception);
         return AV15Exception ;
      }

      /// <summary>
      /// Unlike execute, does not call initialize itself; the outputs are read from the fields
      /// after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtSDTDeclaracionProvedores aP0_SDTDeclaracionProvedores ,
                                 out string aP1_XML ,
                                 out string aP2_Exception )
      {
         this.AV14SDTDeclaracionProvedores = aP0_SDTDeclaracionProvedores;
         this.AV13XML = "" ;
         this.AV15Exception = "" ;
         SubmitImpl();
         aP1_XML=this.AV13XML;
         aP2_Exception=this.AV15Exception;
      }

      protected override void ExecutePrivate( )
      {
         AV15Exception = "";
         // Any exception while building or serializing is caught. If it is thrown before S171
         // assigns the XML, the XML output stays empty.
         try
         {
            /* Execute user subroutine: 'SDT->XML' */
            S111 ();
            // Stops before serializing when a routine asked to leave; cleanup still runs.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'RETORNO' */
            S171 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         catch ( Exception e )
         {
            // Only the Message text reaches the caller; the exception type and stack trace are
            // dropped.
            AV15Exception = e.Message;
         }
         this.cleanup();
      }

      /// <summary>
      /// Fills the header from the input, then adds details according to the zone value.
      /// </summary>
      protected void S111( )
      {
         /* 'SDT->XML' Routine */
         returnInSub = false;
         // The period is the trimmed year followed by a two-digit month. Month 4 becomes "04" and
         // month 11 stays "11", so year 1234 with month 4 gives "123404".
         AV18AuxPeriodo = StringUtil.Trim( StringUtil.Str( (decimal)(AV14SDTDeclaracionProvedores.gxTpr_Ano), 4, 0));
         if ( AV14SDTDeclaracionProvedores.gxTpr_Mes < 10 )
         {
            AV18AuxPeriodo += "0";
         }
         AV18AuxPeriodo += StringUtil.Trim( StringUtil.Str( (decimal)(AV14SDTDeclaracionProvedores.gxTpr_Mes), 2, 0));
         AV8SDTDeclaracionProvElect.gxTpr_Caratula.gxTpr_Rucproveedor = AV14SDTDeclaracionProvedores.gxTpr_Ruc;
         AV8SDTDeclaracionProvElect.gxTpr_Caratula.gxTpr_Periodo = AV18AuxPeriodo;
         AV8SDTDeclaracionProvElect.gxTpr_Caratula.gxTpr_Idemisor = 1;
         AV8SDTDeclaracionProvElect.gxTpr_Caratula.gxTpr_Secuencia = AV14SDTDeclaracionProvedores.gxTpr_Seq;
         AV8SDTDeclaracionProvElect.gxTpr_Caratula.gxTpr_Zonainformada = AV14SDTDeclaracionProvedores.gxTpr_Deczonainformada;
         AV8SDTDeclaracionProvElect.gxTpr_Caratula.gxTpr_Textodeclaracion = StringUtil.Trim( AV14SDTDeclaracionProvedores.gxTpr_Texto);
         AV8SDTDeclaracionProvElect.gxTpr_Caratula.gxTpr_Acepdeclaracion = "SI";
         // The solution count is forced to 0 for zone 2 and the client count to 0 for zone 1,
         // matching which detail lists get filled below; zone 3 reports both counts.
         AV8SDTDeclaracionProvElect.gxTpr_Caratula.gxTpr_Cantsolsoft = (AV14SDTDeclaracionProvedores.gxTpr_Deczonainformada==2 ? 0 : AV14SDTDeclaracionProvedores.gxTpr_Soluciones.Count);
         AV8SDTDeclaracionProvElect.gxTpr_Caratula.gxTpr_Cantrucs = (AV14SDTDeclaracionProvedores.gxTpr_Deczonainformada==1 ? 0 : AV14SDTDeclaracionProvedores.gxTpr_Clientes.Count);
         // Zone 1 adds solutions only, zone 2 clients only, zone 3 both, solutions first. Any
         // other value adds no details, while both counts above still come from the input lists.
         if ( AV8SDTDeclaracionProvElect.gxTpr_Caratula.gxTpr_Zonainformada == 1 )
         {
            /* Execute user subroutine: 'SOLUCIONES' */
            S121 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         else if ( AV8SDTDeclaracionProvElect.gxTpr_Caratula.gxTpr_Zonainformada == 2 )
         {
            /* Execute user subroutine: 'CLIENTES' */
            S131 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         else if ( AV8SDTDeclaracionProvElect.gxTpr_Caratula.gxTpr_Zonainformada == 3 )
         {
            /* Execute user subroutine: 'SOLUCIONES' */
            S121 ();
            if ( returnInSub )
            {
               if (true) return;
            }
            /* Execute user subroutine: 'CLIENTES' */
            S131 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Builds one output solution per input solution, in input order. The index starts at 1 to
      /// match Item.
      /// </summary>
      protected void S121( )
      {
         /* 'SOLUCIONES' Routine */
         returnInSub = false;
         AV25GXV1 = 1;
         while ( AV25GXV1 <= AV14SDTDeclaracionProvedores.gxTpr_Soluciones.Count )
         {
            // AV16Soluciones and AV11SDT_Solucion are fields so that S141 can read the current
            // input item and write into the solution being built.
            AV16Soluciones = ((SdtSDTDeclaracionProvedores_SolucionesItem)AV14SDTDeclaracionProvedores.gxTpr_Soluciones.Item(AV25GXV1));
            AV11SDT_Solucion = new SdtSDTDeclaracionProvElect_Solucion(context);
            AV11SDT_Solucion.gxTpr_Tiporegistro = AV16Soluciones.gxTpr_Tiporegistro;
            // Record type 1 carries only the start date and type 2 only the end date; any other
            // type copies neither date.
            if ( AV16Soluciones.gxTpr_Tiporegistro == 1 )
            {
               AV11SDT_Solucion.gxTpr_Fechadesde = AV16Soluciones.gxTpr_Decsoftfechadesde;
            }
            else if ( AV16Soluciones.gxTpr_Tiporegistro == 2 )
            {
               AV11SDT_Solucion.gxTpr_Fechahasta = AV16Soluciones.gxTpr_Decsoftfechahasta;
            }
            AV11SDT_Solucion.gxTpr_Codigosolucion = AV16Soluciones.gxTpr_Solucion;
            AV11SDT_Solucion.gxTpr_Codigoproducto = AV16Soluciones.gxTpr_Decsoftcodpro;
            AV11SDT_Solucion.gxTpr_Nombresw = AV16Soluciones.gxTpr_Decsoftnombre;
            AV11SDT_Solucion.gxTpr_Modulo = AV16Soluciones.gxTpr_Decsoftmodulo;
            /* Execute user subroutine: 'PROCESOS' */
            S141 ();
            if ( returnInSub )
            {
               if (true) return;
            }
            AV8SDTDeclaracionProvElect.gxTpr_Detallesoluciones.Add(AV11SDT_Solucion, 0);
            AV25GXV1 = (int)(AV25GXV1+1);
         }
      }

      /// <summary>
      /// Copies each process of the current input solution into AV11SDT_Solucion, relying on S121
      /// having just set both fields.
      /// </summary>
      protected void S141( )
      {
         /* 'PROCESOS' Routine */
         returnInSub = false;
         AV26GXV2 = 1;
         while ( AV26GXV2 <= AV16Soluciones.gxTpr_Procesos.Count )
         {
            AV17Processos = ((SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem)AV16Soluciones.gxTpr_Procesos.Item(AV26GXV2));
            // Type 99 is handled apart: its record type is not copied, but its start date always
            // is.
            if ( ! ( AV17Processos.gxTpr_Tiporegistro == 99 ) )
            {
               AV12SDT_Proceso = new SdtSDTDeclaracionProvElect_Solucion_Proceso(context);
               AV12SDT_Proceso.gxTpr_Tiporegistro = AV17Processos.gxTpr_Tiporegistro;
               if ( AV17Processos.gxTpr_Tiporegistro == 1 )
               {
                  AV12SDT_Proceso.gxTpr_Fechadesde = AV17Processos.gxTpr_Decsoftprocfechadesde;
               }
               else if ( AV17Processos.gxTpr_Tiporegistro == 2 )
               {
                  AV12SDT_Proceso.gxTpr_Fechahasta = AV17Processos.gxTpr_Decsoftprocfechahasta;
               }
               AV12SDT_Proceso.gxTpr_Codigoproceso = AV17Processos.gxTpr_Declaraciontipoprocesos;
               AV11SDT_Solucion.gxTpr_Procesos.Add(AV12SDT_Proceso, 0);
            }
            else
            {
               // For type 99 the output keeps the default record type, with the start date and
               // process code.
               AV12SDT_Proceso = new SdtSDTDeclaracionProvElect_Solucion_Proceso(context);
               AV12SDT_Proceso.gxTpr_Fechadesde = AV17Processos.gxTpr_Decsoftprocfechadesde;
               AV12SDT_Proceso.gxTpr_Codigoproceso = AV17Processos.gxTpr_Declaraciontipoprocesos;
               AV11SDT_Solucion.gxTpr_Procesos.Add(AV12SDT_Proceso, 0);
            }
            AV26GXV2 = (int)(AV26GXV2+1);
         }
      }

      /// <summary>
      /// Builds one output client per input client, in input order; S151 attaches each client's
      /// contracted solutions.
      /// </summary>
      protected void S131( )
      {
         /* 'CLIENTES' Routine */
         returnInSub = false;
         AV27GXV3 = 1;
         while ( AV27GXV3 <= AV14SDTDeclaracionProvedores.gxTpr_Clientes.Count )
         {
            AV19Clientes = ((SdtSDTDeclaracionProvedores_ClientesItem)AV14SDTDeclaracionProvedores.gxTpr_Clientes.Item(AV27GXV3));
            AV20SDT_Cliente = new SdtSDTDeclaracionProvElect_Cliente(context);
            AV20SDT_Cliente.gxTpr_Ruccliente = AV19Clientes.gxTpr_Deccliruc;
            AV20SDT_Cliente.gxTpr_Tipocliente = AV19Clientes.gxTpr_Decclitipo;
            AV20SDT_Cliente.gxTpr_Tiporegistro = AV19Clientes.gxTpr_Decclitiporegistro;
            // The same rule as for solutions: type 1 copies the start date, type 2 the end date,
            // other types neither.
            if ( AV19Clientes.gxTpr_Decclitiporegistro == 1 )
            {
               AV20SDT_Cliente.gxTpr_Fechainicio = AV19Clientes.gxTpr_Decclifechadesde;
            }
            else if ( AV19Clientes.gxTpr_Decclitiporegistro == 2 )
            {
               AV20SDT_Cliente.gxTpr_Fechafin = AV19Clientes.gxTpr_Decclifechahasta;
            }
            AV20SDT_Cliente.gxTpr_Tipocliente = AV19Clientes.gxTpr_Decclitipo;
            /* Execute user subroutine: 'SOLUCIONESCLIENTE' */
            S151 ();
            if ( returnInSub )
            {
               if (true) return;
            }
            AV8SDTDeclaracionProvElect.gxTpr_Detalleclientes.Add(AV20SDT_Cliente, 0);
            AV27GXV3 = (int)(AV27GXV3+1);
         }
      }

      /// <summary>
      /// Copies the solutions of the current client (AV19Clientes, set by S131) into
      /// AV20SDT_Cliente's contracted solutions.
      /// </summary>
      protected void S151( )
      {
         /* 'SOLUCIONESCLIENTE' Routine */
         returnInSub = false;
         AV28GXV4 = 1;
         while ( AV28GXV4 <= AV19Clientes.gxTpr_Soluciones.Count )
         {
            AV21SolucionesCliente = ((SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem)AV19Clientes.gxTpr_Soluciones.Item(AV28GXV4));
            AV22SDT_Cliente_Solucion = new SdtSDTDeclaracionProvElect_Cliente_Solucion(context);
            AV22SDT_Cliente_Solucion.gxTpr_Tiporegistro = AV21SolucionesCliente.gxTpr_Decclisoltiporegistro;
            if ( AV21SolucionesCliente.gxTpr_Decclisoltiporegistro == 1 )
            {
               AV22SDT_Cliente_Solucion.gxTpr_Fechadesde = AV21SolucionesCliente.gxTpr_Decclisolfechadesde;
            }
            else if ( AV21SolucionesCliente.gxTpr_Decclisoltiporegistro == 2 )
            {
               AV22SDT_Cliente_Solucion.gxTpr_Fechahasta = AV21SolucionesCliente.gxTpr_Decclisolfechahasta;
            }
            // Unlike S121, the solution code comes from the input's solution-type field, and no
            // software name or module is copied.
            AV22SDT_Cliente_Solucion.gxTpr_Codigosolucion = AV21SolucionesCliente.gxTpr_Decclisoltipo;
            AV22SDT_Cliente_Solucion.gxTpr_Codigoproducto = AV21SolucionesCliente.gxTpr_Decclisolcodpro;
            /* Execute user subroutine: 'PROCESOSCLIENTES' */
            S161 ();
            if ( returnInSub )
            {
               if (true) return;
            }
            AV20SDT_Cliente.gxTpr_Solucionescontratadas.Add(AV22SDT_Cliente_Solucion, 0);
            AV28GXV4 = (int)(AV28GXV4+1);
         }
      }

      /// <summary>
      /// Copies processes from AV21SolucionesCliente into AV22SDT_Cliente_Solucion, both set by
      /// S151 for the current solution.
      /// </summary>
      protected void S161( )
      {
         /* 'PROCESOSCLIENTES' Routine */
         returnInSub = false;
         AV29GXV5 = 1;
         while ( AV29GXV5 <= AV21SolucionesCliente.gxTpr_Processos.Count )
         {
            AV23ProcesoSolucionesCliente = ((SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem)AV21SolucionesCliente.gxTpr_Processos.Item(AV29GXV5));
            AV24SDT_Cliente_Solucion_Proceso = new SdtSDTDeclaracionProvElect_Cliente_Solucion_Proceso(context);
            // Type 99 leaves the record type at its default and, since it matches neither 1 nor 2,
            // copies no date; only the process code is set. S141 differs: it keeps the start date
            // for type 99.
            if ( ! ( AV23ProcesoSolucionesCliente.gxTpr_Decclisolproctiporegistro == 99 ) )
            {
               AV24SDT_Cliente_Solucion_Proceso.gxTpr_Tiporegistro = AV23ProcesoSolucionesCliente.gxTpr_Decclisolproctiporegistro;
            }
            if ( AV23ProcesoSolucionesCliente.gxTpr_Decclisolproctiporegistro == 1 )
            {
               AV24SDT_Cliente_Solucion_Proceso.gxTpr_Fechadesde = AV23ProcesoSolucionesCliente.gxTpr_Decclisolprocfechadesde;
            }
            else if ( AV23ProcesoSolucionesCliente.gxTpr_Decclisolproctiporegistro == 2 )
            {
               AV24SDT_Cliente_Solucion_Proceso.gxTpr_Fechahasta = AV23ProcesoSolucionesCliente.gxTpr_Decclisolprocfechahasta;
            }
            AV24SDT_Cliente_Solucion_Proceso.gxTpr_Codigoproceso = AV23ProcesoSolucionesCliente.gxTpr_Decclisolproctipo;
            AV22SDT_Cliente_Solucion.gxTpr_Procesos.Add(AV24SDT_Cliente_Solucion_Proceso, 0);
            AV29GXV5 = (int)(AV29GXV5+1);
         }
      }

      /// <summary>
      /// Serializes the finished object, then patches the text; it runs only after S111 completes.
      /// </summary>
      protected void S171( )
      {
         /* 'RETORNO' Routine */
         returnInSub = false;
         AV13XML = AV8SDTDeclaracionProvElect.ToXml(false, true, "", "");
         /* Execute user subroutine: 'REEMPLAZOS' */
         S181 ();
         if ( returnInSub )
         {
            if (true) return;
         }
      }

      protected void S181( )
      {
         /* 'REEMPLAZOS' Routine */
         returnInSub = false;
         // Every occurrence of "<Declaracion" gains a version attribute, including any other tag
         // whose name starts with that text.
         AV13XML = StringUtil.StringReplace( AV13XML, "<Declaracion", "<Declaracion version=\"1.0\"");
         // Removes the empty default-namespace declarations left by serialization. The pattern has
         // no regex metacharacters, so it matches literally.
         AV13XML = GxRegex.Replace(AV13XML, " xmlns=\"\"", "");
         // _x003A_ is the XML name encoding of ':', so names such as "a_x003A_b" become "a:b"
         // again. The replacement applies anywhere in the text, including values.
         AV13XML = GxRegex.Replace(AV13XML, "_x003A_", ":");
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance, then calls ExitApp.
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
      /// Creates the output object and every working item up front, so no field is null and each
      /// execute starts with empty detail lists.
      /// </summary>
      public override void initialize( )
      {
         AV13XML = "";
         AV15Exception = "";
         AV18AuxPeriodo = "";
         AV8SDTDeclaracionProvElect = new SdtSDTDeclaracionProvElect(context);
         AV16Soluciones = new SdtSDTDeclaracionProvedores_SolucionesItem(context);
         AV11SDT_Solucion = new SdtSDTDeclaracionProvElect_Solucion(context);
         AV17Processos = new SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem(context);
         AV12SDT_Proceso = new SdtSDTDeclaracionProvElect_Solucion_Proceso(context);
         AV19Clientes = new SdtSDTDeclaracionProvedores_ClientesItem(context);
         AV20SDT_Cliente = new SdtSDTDeclaracionProvElect_Cliente(context);
         AV21SolucionesCliente = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem(context);
         AV22SDT_Cliente_Solucion = new SdtSDTDeclaracionProvElect_Cliente_Solucion(context);
         AV23ProcesoSolucionesCliente = new SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem(context);
         AV24SDT_Cliente_Solucion_Proceso = new SdtSDTDeclaracionProvElect_Cliente_Solucion_Proceso(context);
      }

      /// <summary>
      /// Loop positions for the five nested routines, one counter each, starting at 1.
      /// </summary>
      private int AV25GXV1 ;
      private int AV26GXV2 ;
      private int AV27GXV3 ;
      private int AV28GXV4 ;
      private int AV29GXV5 ;
      /// <summary>
      /// Cleared at the start of every routine and tested after each call to decide whether to
      /// return early.
      /// </summary>
      private bool returnInSub ;
      private string AV13XML ;
      private string AV15Exception ;
      private string AV18AuxPeriodo ;
      /// <summary>
      /// Input structure; this class only reads from it.
      /// </summary>
      private SdtSDTDeclaracionProvedores AV14SDTDeclaracionProvedores ;
      /// <summary>
      /// Output object that S111 and its inner routines build and S171 serializes.
      /// </summary>
      private SdtSDTDeclaracionProvElect AV8SDTDeclaracionProvElect ;
      private SdtSDTDeclaracionProvedores_SolucionesItem AV16Soluciones ;
      private SdtSDTDeclaracionProvElect_Solucion AV11SDT_Solucion ;
      private SdtSDTDeclaracionProvedores_SolucionesItem_ProcesosItem AV17Processos ;
      private SdtSDTDeclaracionProvElect_Solucion_Proceso AV12SDT_Proceso ;
      private SdtSDTDeclaracionProvedores_ClientesItem AV19Clientes ;
      private SdtSDTDeclaracionProvElect_Cliente AV20SDT_Cliente ;
      private SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem AV21SolucionesCliente ;
      private SdtSDTDeclaracionProvElect_Cliente_Solucion AV22SDT_Cliente_Solucion ;
      private SdtSDTDeclaracionProvedores_ClientesItem_SolucionesItem_ProcessosItem AV23ProcesoSolucionesCliente ;
      private SdtSDTDeclaracionProvElect_Cliente_Solucion_Proceso AV24SDT_Cliente_Solucion_Proceso ;
      private string aP1_XML ;
      /// <summary>
      /// Receives the exception text in executeUdp, which returns the same text.
      /// </summary>
      private string aP2_Exception ;
   }

}
