/*
 * Receives a migration request and acts on the numeric data-type code in its header. Code 99
 * returns a permission text from pmig045, and code 98 reads the stored count of retroactive months
 * for a RUC. Code 0 checks the database version, then records a scheduled company migration in
 * TMIG001 and its branch and data-type child tables. The other handled codes serialise one data
 * section to JSON and pass it, with key/value metadata, to prabbit002 under one of four queue
 * names. Subroutines share state through instance fields, and returnInSub tells ExecutePrivate to
 * stop early. Database work goes through pr_default, whose cursors are bound to buffers in
 * initialize, and cleanup commits at the end of every run.
 */
using System;

using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

using GeneXus.Programs;
#pragma warning disable GX0100

namespace GeneXus.Programs {
	/// <summary>
	/// Runs as a GXProcedure. Each entry point copies the input into AV9SDTMigracionEntrada, resets
	/// the three result fields, runs the body and then copies the results back out.
	/// </summary>
	public class pmig006 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It builds its own context and loads the data stores, and IsMain
		/// true makes cleanup also close the connections, because no caller owns them.
		/// </summary>
		public pmig006( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program. It reuses the caller's context, so this run
		/// works on the caller's data stores, and IsMain false leaves the connections open for the
		/// caller.
		/// </summary>
		public pmig006( IGxContext context )
		{
			this.context = context;
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point. initialize must run before ExecutePrivate because it creates
		/// pr_default and the cursor buffers the body reads. The out values are read from the
		/// fields only after the body and cleanup have finished.
		/// </summary>
		public void execute( SdtSDTMigracionEntrada aP0_SDTMigracionEntrada ,
                           out short aP1_MigQtdMesDadRetroativo ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
		{
			this.AV9SDTMigracionEntrada = aP0_SDTMigracionEntrada;
			this.AV51MigQtdMesDadRetroativo = 0 ;
			this.AV15ErrorCode = 0 ;
			this.AV14ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_MigQtdMesDadRetroativo=this.AV51MigQtdMesDadRetroativo;
			aP2_ErrorCode=this.AV15ErrorCode;
			aP3_ErrorDsc=this.AV14ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but the error text comes back as the return value, read from
		/// AV14ErrorDsc, which holds the same text the fourth out value received.
		/// </summary>
		public string executeUdp( SdtSDTMigracionEntrada aP0_SDTMigracionEntrada ,
                                  out short aP1_MigQtdMesDadRetroativo ,
                                  out short aP2_ErrorCode )
		{
			execute(aP0_SDTMigracionEntrada, out aP1_MigQtdMesDadRetroativo, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV14ErrorDsc ;
		}

		/// <summary>
		/// Hands the run to the base class's SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly. The outputs are copied from the fields as soon as SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit( SdtSDTMigracionEntrada aP0_SDTMigracionEntrada ,
                                   out short aP1_MigQtdMesDadRetroativo ,
                                   out short aP2_ErrorCode ,
                                   out string aP3_ErrorDsc )
		{
			this.AV9SDTMigracionEntrada = aP0_SDTMigracionEntrada;
			this.AV51MigQtdMesDadRetroativo = 0 ;
			this.AV15ErrorCode = 0 ;
			this.AV14ErrorDsc = "" ;
			SubmitImpl();
			aP1_MigQtdMesDadRetroativo=this.AV51MigQtdMesDadRetroativo;
			aP2_ErrorCode=this.AV15ErrorCode;
			aP3_ErrorDsc=this.AV14ErrorDsc;
		}

		/// <summary>
		/// Dispatches on the header's Datosmigracion code. For 99 and 98 the subroutine sets
		/// returnInSub, so cleanup is called and the method returns; that return skips the final
		/// cleanup call, so cleanup still runs only once. Code 0 schedules a company migration. A
		/// code not listed in the queue branch builds the metadata but sends nothing, leaving error
		/// code 0 and an empty text.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 99 )
				{
					/* Execute user subroutine: 'VALIDAPERMISSAOMIGRAR' */
					S211 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 98 )
				{
					/* Execute user subroutine: 'VALIDAQTDMESDADRETROATIVO' */
					S221 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 0 )
				{
					/* Using cursor P012W2 */
					pr_default.execute(0);
					// Only the first row of cursor 0 is read, because the loop breaks after one
					// pass. With no row, AV42ParVerDatabase keeps the 0 set in initialize, so any
					// non-zero requested version then fails the comparison below.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1324ParVerDatabase = P012W2_A1324ParVerDatabase[0];
						n1324ParVerDatabase = P012W2_n1324ParVerDatabase[0];
						A224ParCodigo = P012W2_A224ParCodigo[0];
						OV42ParVerDatabase = AV42ParVerDatabase;
						AV42ParVerDatabase = A1324ParVerDatabase;
						if (true) break;
					}
					pr_default.close(0);
					// Scheduling goes ahead only when the stored database version equals the
					// version sent in the request header; otherwise the else branch reports error
					// 456.
					if ( ( AV42ParVerDatabase == AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Parverdatabase ) )
					{
						AV10SDTWizardMigracion = AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtwizardmigracion;
						// Only the first company of the wizard data is used. Collections here are
						// 1-based, as the loops from 1 to Count show, so Item(1) is the first
						// element.
						AV44AuxRUC = ((SdtSDTWizardMigracion_EmpresaItem)AV10SDTWizardMigracion.gxTpr_Empresa.Item(1)).gxTpr_Ruc;
						/* Execute user subroutine: 'CONFIRMAEMPRESAEXISTE' */
						S201 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
						// A type 1 request is refused with 453 when the company already exists.
						// S201 also reports existence for an empty RUC, so an empty RUC with type
						// 1 is refused too. Any other type, or a company that is not found, goes
						// on to insert the schedule.
						if ( AV11isExiste && ( AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtwizardmigracion.gxTpr_Encabezado.gxTpr_Tipomigracion == 1 ) )
						{
							AV15ErrorCode = 453;
							GXt_char1 = AV14ErrorDsc;
							// pcfe025 returns the message template for code 453, and
							// StringUtil.Format puts the company's trimmed business name into its
							// first placeholder.
							new GeneXus.Programs.pcfe025(context ).execute(  453,  0, out GXt_char1) ;
							AV14ErrorDsc = StringUtil.Format( GXt_char1, StringUtil.Trim( ((SdtSDTWizardMigracion_EmpresaItem)AV10SDTWizardMigracion.gxTpr_Empresa.Item(1)).gxTpr_Razonsocial), "", "", "", "", "", "", "", "");
						}
						else
						{
							/* Execute user subroutine: 'INSERTATMIG001' */
							S111 ();
							if ( returnInSub )
							{
								this.cleanup();
								if (true) return;
							}
							// S111 has already stored the header row and set AV16MigSec. S121 then
							// writes one child row per branch of the first company, each with that
							// same sequence. The index re-reads Count on each pass and runs from 1
							// to Count.
							AV54GXV2 = 1;
							AV53GXV1 = ((SdtSDTWizardMigracion_EmpresaItem)AV10SDTWizardMigracion.gxTpr_Empresa.Item(1)).gxTpr_Sucursales;
							while ( AV54GXV2 <= AV53GXV1.Count )
							{
								AV17SDTWizardMigracion_Empresa_Sucursales = ((SdtSDTWizardMigracion_EmpresaItem_SucursalesItem)AV53GXV1.Item(AV54GXV2));
								/* Execute user subroutine: 'INSERTATMIG001SUC' */
								S121 ();
								if ( returnInSub )
								{
									this.cleanup();
									if (true) return;
								}
								AV54GXV2 = (int)(AV54GXV2+1);
							}
							// Reset before the data-type loop, because S131 sets it for any type
							// with a non-zero record count. For example, counts 0 and 0 leave it
							// false, so S141 closes the header. Counts 0 and 5 set it, and the
							// header keeps state 1.
							AV43isAlgumTipoTemDados = false;
							AV56GXV4 = 1;
							AV55GXV3 = ((SdtSDTWizardMigracion_EmpresaItem)AV10SDTWizardMigracion.gxTpr_Empresa.Item(1)).gxTpr_Datosmigracion;
							while ( AV56GXV4 <= AV55GXV3.Count )
							{
								AV18SDTWizardMigracion_Empresa_Datos = ((SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem)AV55GXV3.Item(AV56GXV4));
								/* Execute user subroutine: 'INSERTATMIG001DADOS' */
								S131 ();
								if ( returnInSub )
								{
									this.cleanup();
									if (true) return;
								}
								AV56GXV4 = (int)(AV56GXV4+1);
							}
							// When no data type has records there is nothing left to migrate, so
							// S141 marks the header finished straight away with state 3 and start
							// and end times.
							if ( ! ( AV43isAlgumTipoTemDados ) )
							{
								/* Execute user subroutine: 'ATUALIZATMIG001' */
								S141 ();
								if ( returnInSub )
								{
									this.cleanup();
									if (true) return;
								}
							}
							AV15ErrorCode = 0;
							// Reached after every insert has run. The caller gets code 0 and this
							// fixed success text in place of any message set along the way.
							AV14ErrorDsc = "¡Empresa correctamente programada para migrar!";
						}
					}
					else
					{
						// Version mismatch: nothing is inserted, and the caller gets code 456.
						AV15ErrorCode = 456;
						GXt_boolean2 = true;
						GXt_decimal3 = 0;
						new GeneXus.Programs.pnuc009(context ).execute( ref  GXt_boolean2, out  AV41versaoVarchar, ref  GXt_decimal3) ;
						GXt_char1 = AV14ErrorDsc;
						new GeneXus.Programs.pcfe025(context ).execute(  456,  0, out GXt_char1) ;
						// The version text from pnuc009 fills the first placeholder of the 456
						// message template that pcfe025 returns.
						AV14ErrorDsc = StringUtil.Format( GXt_char1, StringUtil.Trim( AV41versaoVarchar), "", "", "", "", "", "", "", "");
					}
				}
				else
				{
					// Queue branch. Every code here starts with the same three metadata pairs
					// taken from the request header: migsec, datosmigracion and insid. Some codes
					// then add one more pair before sending.
					AV34SDTMetadadosRabbit = new GXBaseCollection<SdtSDTMetadadosRabbit_item>( context, "item", "");
					AV39SDTMetadadosRabbit_item = new SdtSDTMetadadosRabbit_item(context);
					AV39SDTMetadadosRabbit_item.gxTpr_Key = "migsec";
					// Metadata values are strings. Numbers are converted with StringUtil.Str at
					// length 10 and no decimals, or length 4 for the data code below.
					AV39SDTMetadadosRabbit_item.gxTpr_Value = StringUtil.Str( (decimal)(AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Migsecinhouse), 10, 0);
					AV34SDTMetadadosRabbit.Add(AV39SDTMetadadosRabbit_item, 0);
					AV39SDTMetadadosRabbit_item = new SdtSDTMetadadosRabbit_item(context);
					AV39SDTMetadadosRabbit_item.gxTpr_Key = "datosmigracion";
					AV39SDTMetadadosRabbit_item.gxTpr_Value = StringUtil.Str( (decimal)(AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion), 4, 0);
					AV34SDTMetadadosRabbit.Add(AV39SDTMetadadosRabbit_item, 0);
					AV39SDTMetadadosRabbit_item = new SdtSDTMetadadosRabbit_item(context);
					AV39SDTMetadadosRabbit_item.gxTpr_Key = "insid";
					AV39SDTMetadadosRabbit_item.gxTpr_Value = AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Insid.ToString();
					AV34SDTMetadadosRabbit.Add(AV39SDTMetadadosRabbit_item, 0);
					if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 1 )
					{
						// Codes 1, 2 and 3 go to the MigraciorenviDex_Basico queue through S151.
						// The chosen section is cloned and serialised into AV33SDTJson, which S161
						// then sends.
						AV21SDTMigracionDatosEmpresa = (SdtSDTMigracionDatosEmpresa)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosempresa.Clone());
						AV33SDTJson = AV21SDTMigracionDatosEmpresa.ToJSonString(false, true);
						/* Execute user subroutine: 'ENVIACOLA' */
						S151 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 2 )
					{
						AV29SDTMigracionDatosSucursal = (SdtSDTMigracionDatosSucursal)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatossucursal.Clone());
						AV33SDTJson = AV29SDTMigracionDatosSucursal.ToJSonString(false, true);
						AV39SDTMetadadosRabbit_item = new SdtSDTMetadadosRabbit_item(context);
						AV39SDTMetadadosRabbit_item.gxTpr_Key = "empcodigo";
						GXt_int4 = 0;
						// The extra empcodigo value is whatever pnuc019 returns for "TNUC007" at
						// the moment of sending, formatted like the other numbers.
						new GeneXus.Programs.pnuc019(context ).execute(  "TNUC007", out  GXt_int4) ;
						AV39SDTMetadadosRabbit_item.gxTpr_Value = StringUtil.Str( (decimal)(GXt_int4), 10, 0);
						AV34SDTMetadadosRabbit.Add(AV39SDTMetadadosRabbit_item, 0);
						/* Execute user subroutine: 'ENVIACOLA' */
						S151 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 3 )
					{
						AV19SDTMigracionDatosCAE = (SdtSDTMigracionDatosCAE)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatoscae.Clone());
						AV33SDTJson = AV19SDTMigracionDatosCAE.ToJSonString(false, true);
						AV39SDTMetadadosRabbit_item = new SdtSDTMetadadosRabbit_item(context);
						AV39SDTMetadadosRabbit_item.gxTpr_Key = "caeseq";
						GXt_int4 = 0;
						// Same pattern as empcodigo, with the value pnuc019 returns for "TCAE001"
						// stored under the key caeseq.
						new GeneXus.Programs.pnuc019(context ).execute(  "TCAE001", out  GXt_int4) ;
						AV39SDTMetadadosRabbit_item.gxTpr_Value = StringUtil.Str( (decimal)(GXt_int4), 10, 0);
						AV34SDTMetadadosRabbit.Add(AV39SDTMetadadosRabbit_item, 0);
						/* Execute user subroutine: 'ENVIACOLA' */
						S151 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 4 )
					{
						// Codes 4, 5 and 6 only serialise their section and go to the
						// MigraciorenviDex_Documentos queue through S171, carrying just the three
						// common metadata pairs.
						AV28SDTMigracionDatosRepDir = (SdtSDTMigracionDatosRepDir)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosrepdir.Clone());
						AV33SDTJson = AV28SDTMigracionDatosRepDir.ToJSonString(false, true);
						/* Execute user subroutine: 'ENVIACOLADOCUMENTOS' */
						S171 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 5 )
					{
						AV27SDTMigracionDatosRecibidos = (SdtSDTMigracionDatosRecibidos)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosrecibidos.Clone());
						AV33SDTJson = AV27SDTMigracionDatosRecibidos.ToJSonString(false, true);
						/* Execute user subroutine: 'ENVIACOLADOCUMENTOS' */
						S171 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 6 )
					{
						AV20SDTMigracionDatosEmitidos = (SdtSDTMigracionDatosEmitidos)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosemitidos.Clone());
						AV33SDTJson = AV20SDTMigracionDatosEmitidos.ToJSonString(false, true);
						/* Execute user subroutine: 'ENVIACOLADOCUMENTOS' */
						S171 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 30 )
					{
						// Codes 30 to 34 go to the MigraciorenviDex_Auxiliar queue through S181.
						// For codes 30 to 33, each list item first gets a code from pnuc095,
						// called with a table name and the section's Empruc. That code is written
						// into the cloned item.
						AV22SDTMigracionDatosItems = (SdtSDTMigracionDatosItems)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatositems.Clone());
						AV57GXV5 = 1;
						while ( AV57GXV5 <= AV22SDTMigracionDatosItems.gxTpr_Datositem.Count )
						{
							AV35SDTMigracionDatosItems_item = ((SdtSDTMigracionDatosItems_DatosItemItem)AV22SDTMigracionDatosItems.gxTpr_Datositem.Item(AV57GXV5));
							GXt_int4 = 0;
							// pnuc095 is called once per item, so a list of n items makes n calls.
							// An empty list makes no calls, and the section is serialised as it
							// is.
							new GeneXus.Programs.pnuc095(context ).execute(  "TNUC019",  AV22SDTMigracionDatosItems.gxTpr_Empruc, out  GXt_int4) ;
							AV35SDTMigracionDatosItems_item.gxTpr_Caditecodigo = GXt_int4;
							AV57GXV5 = (int)(AV57GXV5+1);
						}
						// Serialisation must come after the loop. Moving it earlier would send the
						// items without their assigned codes.
						AV33SDTJson = AV22SDTMigracionDatosItems.ToJSonString(false, true);
						/* Execute user subroutine: 'ENVIACOLAAUXILIARES' */
						S181 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 31 )
					{
						AV26SDTMigracionDatosReceptores = (SdtSDTMigracionDatosReceptores)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosreceptores.Clone());
						AV58GXV6 = 1;
						while ( AV58GXV6 <= AV26SDTMigracionDatosReceptores.gxTpr_Datosreceptor.Count )
						{
							AV36SDTMigracionDatosReceptores_items = ((SdtSDTMigracionDatosReceptores_DatosReceptorItem)AV26SDTMigracionDatosReceptores.gxTpr_Datosreceptor.Item(AV58GXV6));
							GXt_int4 = 0;
							// Same per-item pattern as code 30, using table "TNUC018" and writing
							// to Cadrcpcodigo.
							new GeneXus.Programs.pnuc095(context ).execute(  "TNUC018",  AV26SDTMigracionDatosReceptores.gxTpr_Empruc, out  GXt_int4) ;
							AV36SDTMigracionDatosReceptores_items.gxTpr_Cadrcpcodigo = GXt_int4;
							AV58GXV6 = (int)(AV58GXV6+1);
						}
						AV33SDTJson = AV26SDTMigracionDatosReceptores.ToJSonString(false, true);
						/* Execute user subroutine: 'ENVIACOLAAUXILIARES' */
						S181 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 32 )
					{
						AV23SDTMigracionDatosMandantes = (SdtSDTMigracionDatosMandantes)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosmandantes.Clone());
						AV59GXV7 = 1;
						while ( AV59GXV7 <= AV23SDTMigracionDatosMandantes.gxTpr_Datosmandante.Count )
						{
							AV37SDTMigracionDatosMandantes_items = ((SdtSDTMigracionDatosMandantes_DatosMandanteItem)AV23SDTMigracionDatosMandantes.gxTpr_Datosmandante.Item(AV59GXV7));
							GXt_int4 = 0;
							// Same per-item pattern, using table "TNUC027" and writing to
							// Cadmndcodigo.
							new GeneXus.Programs.pnuc095(context ).execute(  "TNUC027",  AV23SDTMigracionDatosMandantes.gxTpr_Empruc, out  GXt_int4) ;
							AV37SDTMigracionDatosMandantes_items.gxTpr_Cadmndcodigo = GXt_int4;
							AV59GXV7 = (int)(AV59GXV7+1);
						}
						AV33SDTJson = AV23SDTMigracionDatosMandantes.ToJSonString(false, true);
						/* Execute user subroutine: 'ENVIACOLAAUXILIARES' */
						S181 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 33 )
					{
						AV25SDTMigracionDatosPropietarios = (SdtSDTMigracionDatosPropietarios)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatospropietarios.Clone());
						AV60GXV8 = 1;
						while ( AV60GXV8 <= AV25SDTMigracionDatosPropietarios.gxTpr_Datospropietario.Count )
						{
							AV38SDTMigracionDatosPropietarios_items = ((SdtSDTMigracionDatosPropietarios_DatosPropietarioItem)AV25SDTMigracionDatosPropietarios.gxTpr_Datospropietario.Item(AV60GXV8));
							GXt_int4 = 0;
							// Same per-item pattern, using table "TNUC032" and writing to
							// Prmcodigo.
							new GeneXus.Programs.pnuc095(context ).execute(  "TNUC032",  AV25SDTMigracionDatosPropietarios.gxTpr_Empruc, out  GXt_int4) ;
							AV38SDTMigracionDatosPropietarios_items.gxTpr_Prmcodigo = GXt_int4;
							AV60GXV8 = (int)(AV60GXV8+1);
						}
						AV33SDTJson = AV25SDTMigracionDatosPropietarios.ToJSonString(false, true);
						/* Execute user subroutine: 'ENVIACOLAAUXILIARES' */
						S181 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 34 )
					{
						// Code 34 assigns no per-item codes; the users section is serialised as
						// received.
						AV46SDTMigracionUsuarios = (SdtSDTMigracionUsuarios)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigracionusuarios.Clone());
						AV33SDTJson = AV46SDTMigracionUsuarios.ToJSonString(false, true);
						/* Execute user subroutine: 'ENVIACOLAAUXILIARES' */
						S181 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 10 )
					{
						// Codes 10, 11, 12 and 20 add a repcodigo pair taken from pnuc019 for
						// "TNUC009". They go to the MigraciorenviDex_Binarios queue through S191,
						// and the four branches differ only in which section they serialise.
						AV32SDTMigracionDatosXMLRepDir = (SdtSDTMigracionDatosXMLRepDir)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosxmlrepdir.Clone());
						AV33SDTJson = AV32SDTMigracionDatosXMLRepDir.ToJSonString(false, true);
						AV39SDTMetadadosRabbit_item = new SdtSDTMetadadosRabbit_item(context);
						AV39SDTMetadadosRabbit_item.gxTpr_Key = "repcodigo";
						GXt_int4 = 0;
						new GeneXus.Programs.pnuc019(context ).execute(  "TNUC009", out  GXt_int4) ;
						AV39SDTMetadadosRabbit_item.gxTpr_Value = StringUtil.Str( (decimal)(GXt_int4), 10, 0);
						AV34SDTMetadadosRabbit.Add(AV39SDTMetadadosRabbit_item, 0);
						/* Execute user subroutine: 'ENVIACOLABINARIOS' */
						S191 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 11 )
					{
						AV31SDTMigracionDatosXMLRecibidos = (SdtSDTMigracionDatosXMLRecibidos)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosxmlrecibidos.Clone());
						AV33SDTJson = AV31SDTMigracionDatosXMLRecibidos.ToJSonString(false, true);
						AV39SDTMetadadosRabbit_item = new SdtSDTMetadadosRabbit_item(context);
						AV39SDTMetadadosRabbit_item.gxTpr_Key = "repcodigo";
						GXt_int4 = 0;
						new GeneXus.Programs.pnuc019(context ).execute(  "TNUC009", out  GXt_int4) ;
						AV39SDTMetadadosRabbit_item.gxTpr_Value = StringUtil.Str( (decimal)(GXt_int4), 10, 0);
						AV34SDTMetadadosRabbit.Add(AV39SDTMetadadosRabbit_item, 0);
						/* Execute user subroutine: 'ENVIACOLABINARIOS' */
						S191 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 12 )
					{
						AV30SDTMigracionDatosXMLEmitidos = (SdtSDTMigracionDatosXMLEmitidos)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatosxmlemitidos.Clone());
						AV33SDTJson = AV30SDTMigracionDatosXMLEmitidos.ToJSonString(false, true);
						AV39SDTMetadadosRabbit_item = new SdtSDTMetadadosRabbit_item(context);
						AV39SDTMetadadosRabbit_item.gxTpr_Key = "repcodigo";
						GXt_int4 = 0;
						new GeneXus.Programs.pnuc019(context ).execute(  "TNUC009", out  GXt_int4) ;
						AV39SDTMetadadosRabbit_item.gxTpr_Value = StringUtil.Str( (decimal)(GXt_int4), 10, 0);
						AV34SDTMetadadosRabbit.Add(AV39SDTMetadadosRabbit_item, 0);
						/* Execute user subroutine: 'ENVIACOLABINARIOS' */
						S191 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else if ( AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Datosmigracion == 20 )
					{
						AV24SDTMigracionDatosPDFSocio = (SdtSDTMigracionDatosPDFSocio)(AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtmigraciondatospdfsocio.Clone());
						AV33SDTJson = AV24SDTMigracionDatosPDFSocio.ToJSonString(false, true);
						AV39SDTMetadadosRabbit_item = new SdtSDTMetadadosRabbit_item(context);
						AV39SDTMetadadosRabbit_item.gxTpr_Key = "repcodigo";
						GXt_int4 = 0;
						new GeneXus.Programs.pnuc019(context ).execute(  "TNUC009", out  GXt_int4) ;
						AV39SDTMetadadosRabbit_item.gxTpr_Value = StringUtil.Str( (decimal)(GXt_int4), 10, 0);
						AV34SDTMetadadosRabbit.Add(AV39SDTMetadadosRabbit_item, 0);
						/* Execute user subroutine: 'ENVIACOLABINARIOS' */
						S191 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
				}
			}
			catch ( Exception e )
			{
				// The exception text is kept in this field; pending changes are rolled back and the
				// caller gets error 999 with a fixed description.
				AV40ExceptionErrorDsc = e.ToString( );
				context.RollbackDataStores("pmig006", pr_default);
				AV15ErrorCode = 999;
				AV14ErrorDsc = "¡Error al programar migración del dato! Favor entre en contacto con nuestro equipo de soporte para más informaciones!";
			}
			// Cleanup runs after both the normal path and a caught exception; after an exception
			// the changes were already rolled back, so nothing partial is committed.
			cleanup();
		}

		/// <summary>
		/// Inserts the migration header through cursor 1 with state 1. Its key is the number
		/// pnuc019 returns for "TMIG001", which is kept in AV16MigSec for S121, S131 and S141. The
		/// wizard data supplies type, RUC, name, scheduled date and user. The request header
		/// supplies the remote sequence and InsId.
		/// </summary>
		protected void S111( )
		{
			/* 'INSERTATMIG001' Routine */
			returnInSub = false;
			GXt_int4 = AV16MigSec;
			new GeneXus.Programs.pnuc019(context ).execute(  "TMIG001", out  GXt_int4) ;
			AV16MigSec = GXt_int4;
			A1879MigSec = AV16MigSec;
			A1888MigTipo = AV10SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Tipomigracion;
			A1882MigRuc = ((SdtSDTWizardMigracion_EmpresaItem)AV10SDTWizardMigracion.gxTpr_Empresa.Item(1)).gxTpr_Ruc;
			A1889MigRazSocial = ((SdtSDTWizardMigracion_EmpresaItem)AV10SDTWizardMigracion.gxTpr_Empresa.Item(1)).gxTpr_Razonsocial;
			A1891MigFechaProg = AV10SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Fechaprogramada;
			A1892MigUsuarioNombre = AV10SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Usuarionombre;
			A1893MigUsuarioEmail = AV10SDTWizardMigracion.gxTpr_Encabezado.gxTpr_Usuarioemail;
			A1881MigSecRemoto = AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Migsecinhouse;
			A1880MigInsId = AV9SDTMigracionEntrada.gxTpr_Encabezado.gxTpr_Insid;
			// Setting the null flag to false makes the insert store InsId as a value rather than
			// as null.
			n1880MigInsId = false;
			A1883MigEstado = 1;
			pr_default.execute(1, new Object[] {A1879MigSec, A1888MigTipo, A1882MigRuc, A1889MigRazSocial, A1883MigEstado, A1891MigFechaProg, A1892MigUsuarioNombre, A1893MigUsuarioEmail, A1881MigSecRemoto, n1880MigInsId, A1880MigInsId});
			pr_default.close(1);
			// Marks TMIG001 as changed in the smart cache, so cached reads of that table are not
			// reused after this insert.
			pr_default.SmartCacheProvider.SetUpdated("TMIG001");
			// A status of 1 after the insert is treated as a failed insert. Gx_err and the
			// GXM_noupdate message are set, and S111 runs again, taking a fresh number from
			// pnuc019 before inserting. The retry repeats for as long as the status stays 1.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				/* Execute user subroutine: 'INSERTATMIG001' */
				S111 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Writes one branch row through cursor 2, keyed by the current AV16MigSec and the branch's
		/// Empcodigo, and stores Chaveparceiro as a non-null value. It is called once per branch,
		/// so an empty branch list writes no rows. A status of 1 only sets Gx_err and the message;
		/// there is no retry.
		/// </summary>
		protected void S121( )
		{
			/* 'INSERTATMIG001SUC' Routine */
			returnInSub = false;
			A1879MigSec = AV16MigSec;
			A1886MigEmpCodigoInHouse = AV17SDTWizardMigracion_Empresa_Sucursales.gxTpr_Empcodigo;
			A1895MigEmpClaveSocio = AV17SDTWizardMigracion_Empresa_Sucursales.gxTpr_Chaveparceiro;
			n1895MigEmpClaveSocio = false;
			pr_default.execute(2, new Object[] {A1879MigSec, A1886MigEmpCodigoInHouse, n1895MigEmpClaveSocio, A1895MigEmpClaveSocio});
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("TMIG001Suc");
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Writes one data-type row through cursor 3 for the current sequence. A type with zero
		/// records is stored as already finished: state 3, with start and end both set from
		/// pnuc460. A type with records gets state 1 and no times, and sets AV43isAlgumTipoTemDados
		/// so the header stays open.
		/// </summary>
		protected void S131( )
		{
			/* 'INSERTATMIG001DADOS' Routine */
			returnInSub = false;
			A1879MigSec = AV16MigSec;
			A1887MigDatosMigracion = AV18SDTWizardMigracion_Empresa_Datos.gxTpr_Datosmigracion;
			A1899MigDatTotalRegistros = AV18SDTWizardMigracion_Empresa_Datos.gxTpr_Cantidadregistros;
			n1899MigDatTotalRegistros = false;
			if ( ( AV18SDTWizardMigracion_Empresa_Datos.gxTpr_Cantidadregistros == 0 ) )
			{
				A1896MigDatEstado = 3;
				GXt_dtime5 = A1897MigDatFechaInicio;
				// Start and end come from two separate pnuc460 calls, one for each field.
				new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime5) ;
				A1897MigDatFechaInicio = GXt_dtime5;
				n1897MigDatFechaInicio = false;
				GXt_dtime5 = A1898MigDatFechaFin;
				new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime5) ;
				A1898MigDatFechaFin = GXt_dtime5;
				n1898MigDatFechaFin = false;
			}
			else
			{
				AV43isAlgumTipoTemDados = true;
				A1896MigDatEstado = 1;
			}
			pr_default.execute(3, new Object[] {A1879MigSec, A1887MigDatosMigracion, A1896MigDatEstado, n1897MigDatFechaInicio, A1897MigDatFechaInicio, n1898MigDatFechaFin, A1898MigDatFechaFin, n1899MigDatTotalRegistros, A1899MigDatTotalRegistros});
			pr_default.close(3);
			pr_default.SmartCacheProvider.SetUpdated("TMIG001Datos");
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Closes the header row for AV16MigSec. It reads the row through cursor 4, sets state 3,
		/// fills start and end from pnuc460 and writes them through cursor 5. The loop breaks after
		/// one pass, so only the first row is handled; with no matching row nothing changes.
		/// </summary>
		protected void S141( )
		{
			/* 'ATUALIZATMIG001' Routine */
			returnInSub = false;
			/* Using cursor P012W6 */
			pr_default.execute(4, new Object[] {AV16MigSec});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1879MigSec = P012W6_A1879MigSec[0];
				A1883MigEstado = P012W6_A1883MigEstado[0];
				A1884MigFechaInicio = P012W6_A1884MigFechaInicio[0];
				n1884MigFechaInicio = P012W6_n1884MigFechaInicio[0];
				A1885MigFechaFin = P012W6_A1885MigFechaFin[0];
				n1885MigFechaFin = P012W6_n1885MigFechaFin[0];
				A1883MigEstado = 3;
				GXt_dtime5 = A1884MigFechaInicio;
				new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime5) ;
				A1884MigFechaInicio = GXt_dtime5;
				n1884MigFechaInicio = false;
				GXt_dtime5 = A1885MigFechaFin;
				new GeneXus.Programs.pnuc460(context ).execute( out  GXt_dtime5) ;
				A1885MigFechaFin = GXt_dtime5;
				n1885MigFechaFin = false;
				pr_default.execute(5, new Object[] {A1883MigEstado, n1884MigFechaInicio, A1884MigFechaInicio, n1885MigFechaFin, A1885MigFechaFin, A1879MigSec});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("TMIG001");
				if (true) break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Each of the four queue routines only sets AV45QueueName and calls S161. S161 sends the
		/// JSON and metadata that ExecutePrivate has already left in the fields, so the queue name
		/// must be set before S161 runs.
		/// </summary>
		protected void S151( )
		{
			/* 'ENVIACOLA' Routine */
			returnInSub = false;
			AV45QueueName = "MigraciorenviDex_Basico";
			/* Execute user subroutine: 'RABBITMQJSON' */
			S161 ();
			if (returnInSub) return;
		}

      /// <summary>
      /// Documents queue, used by codes 4, 5 and 6.
      /// </summary>
      protected void S171()
      {
         /* 'ENVIACOLADOCUMENTOS' Routine */
         returnInSub = false;
         AV45QueueName = "MigraciorenviDex_Documentos";
         /* Execute user subroutine: 'RABBITMQJSON' */
         S161();
         if (returnInSub) return;
      }

      /// <summary>
      /// Auxiliary queue, used by codes 30 to 34.
      /// </summary>
      protected void S181()
      {
         /* 'ENVIACOLAAUXILIARES' Routine */
         returnInSub = false;
         AV45QueueName = "MigraciorenviDex_Auxiliar";
         /* Execute user subroutine: 'RABBITMQJSON' */
         S161();
         if (returnInSub) return;
      }

      /// <summary>
      /// Binaries queue, used by codes 10, 11, 12 and 20.
      /// </summary>
      protected void S191()
      {
         /* 'ENVIACOLABINARIOS' Routine */
         returnInSub = false;
         AV45QueueName = "MigraciorenviDex_Binarios";
         /* Execute user subroutine: 'RABBITMQJSON' */
         S161();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sends AV33SDTJson and AV34SDTMetadadosRabbit through prabbit002 under the trimmed queue
      /// name. "MigracionEmpresaInHouse" is the fallback when the name is empty or blank, and both
      /// calls pass "DorraVia" as the second argument. prabbit002 writes straight into the output
      /// code and text, and the lines after it replace them with fixed texts.
      /// </summary>
      protected void S161()
		{
			/* 'RABBITMQJSON' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV45QueueName)) )
			{
				new GeneXus.Programs.prabbit002(context ).execute(  "MigracionEmpresaInHouse", "DorraVia", AV33SDTJson, AV34SDTMetadadosRabbit, out  AV15ErrorCode, out  AV14ErrorDsc) ;
			}
			else
			{
				new GeneXus.Programs.prabbit002(context ).execute(  StringUtil.Trim( AV45QueueName), "DorraVia", AV33SDTJson, AV34SDTMetadadosRabbit, out  AV15ErrorCode, out  AV14ErrorDsc) ;
			}
			// Any non-zero code from prabbit002 becomes 999 with the general error text, and only
			// this case is passed to plog001 together with the program name. For example, a
			// returned 12 reaches the caller as 999.
			if ( 0 == AV15ErrorCode )
			{
				AV15ErrorCode = 0;
				AV14ErrorDsc = "¡Dato programado para migrar!";
			}
			else
			{
				AV15ErrorCode = 999;
				AV14ErrorDsc = "¡Error al programar migración del dato! Favor entre en contacto con nuestro equipo de soporte para más informaciones!";
				new GeneXus.Programs.plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  45,  AV15ErrorCode,  AV14ErrorDsc,  AV62Pgmname,  1) ;
			}
		}

		/// <summary>
		/// Sets AV11isExiste for AV44AuxRUC. Cursor 7 is tried first, and cursor 8, also keyed by
		/// RUC, only when cursor 7 finds nothing; one row from either is enough. An empty or blank
		/// RUC skips both lookups and counts as existing.
		/// </summary>
		protected void S201( )
		{
			/* 'CONFIRMAEMPRESAEXISTE' Routine */
			returnInSub = false;
			AV11isExiste = false;
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV44AuxRUC)) ) )
			{
				/* Using cursor P012W9 */
				pr_default.execute(7, new Object[] {AV44AuxRUC});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A156EmpRuc = P012W9_A156EmpRuc[0];
					AV11isExiste = true;
					if (true) break;
				}
				pr_default.close(7);
				if ( ! ( AV11isExiste ) )
				{
					/* Using cursor P012W10 */
					pr_default.execute(8, new Object[] {AV44AuxRUC});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A156EmpRuc = P012W10_A156EmpRuc[0];
						A1EmpCodigo = P012W10_A1EmpCodigo[0];
						AV11isExiste = true;
						if (true) break;
					}
					pr_default.close(8);
				}
			}
			else
			{
				AV11isExiste = true;
			}
		}

		/// <summary>
		/// Permission check for code 99. pmig045 is called with the request's Empruc and fixed
		/// flags, and its description becomes the output text with code 0. Setting returnInSub ends
		/// the run in ExecutePrivate right after this routine.
		/// </summary>
		protected void S211( )
		{
			/* 'VALIDAPERMISSAOMIGRAR' Routine */
			returnInSub = false;
			AV49auxErrorDsc = "";
			new GeneXus.Programs.pmig045(context ).execute(  AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtpermissaomigrar.gxTpr_Empruc,  "",  0,  false,  false,  false,  true, out  AV48MigLibLiberado, out  AV49auxErrorDsc) ;
			AV15ErrorCode = 0;
			AV14ErrorDsc = AV49auxErrorDsc;
			returnInSub = true;
			if (true) return;
		}

		/// <summary>
		/// Lookup for code 98. It reads the first row of cursor 9 for the request's Empruc and
		/// returns its MigQtdMesDadRetroativo. With no row, the output stays at the 0 set by the
		/// entry point. returnInSub then ends the run.
		/// </summary>
		protected void S221( )
		{
			/* 'VALIDAQTDMESDADRETROATIVO' Routine */
			returnInSub = false;
			/* Using cursor P012W11 */
			pr_default.execute(9, new Object[] {AV9SDTMigracionEntrada.gxTpr_Datos.gxTpr_Sdtpermissaomigrar.gxTpr_Empruc});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A2277MigLibEmpRuc = P012W11_A2277MigLibEmpRuc[0];
				A2363MigQtdMesDadRetroativo = P012W11_A2363MigQtdMesDadRetroativo[0];
				n2363MigQtdMesDadRetroativo = P012W11_n2363MigQtdMesDadRetroativo[0];
				AV51MigQtdMesDadRetroativo = A2363MigQtdMesDadRetroativo;
				if (true) break;
			}
			pr_default.close(9);
			returnInSub = true;
			if (true) return;
		}

		/// <summary>
		/// Commits the data stores before closing cursors, so the scheduling inserts and updates
		/// become permanent here. It also runs after a 453 or 456 refusal and after the catch
		/// block's rollback. Only a standalone instance closes the connections, because a shared
		/// context belongs to the caller.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig006", pr_default);
         CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates the empty working objects and the cursor buffers, then builds pr_default. The
		/// buffer groups passed to DataStoreProvider are in cursor order, 0 to 9, and each cursor
		/// fills the arrays of its group; groups without arrays belong to cursors that return no
		/// columns. Each buffer array must exist before this call, since the reads take element 0
		/// of these same arrays.
		/// </summary>
		public override void initialize( )
		{
			AV14ErrorDsc = "";
			// Single-element arrays, because every loop reads only element 0, the current row.
			P012W2_A1324ParVerDatabase = new decimal[1];
			P012W2_n1324ParVerDatabase = new bool[] {false} ;
			P012W2_A224ParCodigo = new long[1];
			AV42ParVerDatabase = 0;
			AV10SDTWizardMigracion = new SdtSDTWizardMigracion(context);
			AV44AuxRUC = "";
			AV53GXV1 = new GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_SucursalesItem>( context, "SDTWizardMigracion.EmpresaItem.SucursalesItem", "");
			AV17SDTWizardMigracion_Empresa_Sucursales = new SdtSDTWizardMigracion_EmpresaItem_SucursalesItem(context);
			AV55GXV3 = new GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem>( context, "SDTWizardMigracion.EmpresaItem.DatosMigracionItem", "");
			AV18SDTWizardMigracion_Empresa_Datos = new SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem(context);
			AV41versaoVarchar = "";
			GXt_char1 = "";
			AV34SDTMetadadosRabbit = new GXBaseCollection<SdtSDTMetadadosRabbit_item>( context, "item", "");
			AV39SDTMetadadosRabbit_item = new SdtSDTMetadadosRabbit_item(context);
			AV21SDTMigracionDatosEmpresa = new SdtSDTMigracionDatosEmpresa(context);
			AV33SDTJson = "";
			AV29SDTMigracionDatosSucursal = new SdtSDTMigracionDatosSucursal(context);
			AV19SDTMigracionDatosCAE = new SdtSDTMigracionDatosCAE(context);
			AV28SDTMigracionDatosRepDir = new SdtSDTMigracionDatosRepDir(context);
			AV27SDTMigracionDatosRecibidos = new SdtSDTMigracionDatosRecibidos(context);
			AV20SDTMigracionDatosEmitidos = new SdtSDTMigracionDatosEmitidos(context);
			AV22SDTMigracionDatosItems = new SdtSDTMigracionDatosItems(context);
			AV35SDTMigracionDatosItems_item = new SdtSDTMigracionDatosItems_DatosItemItem(context);
			AV26SDTMigracionDatosReceptores = new SdtSDTMigracionDatosReceptores(context);
			AV36SDTMigracionDatosReceptores_items = new SdtSDTMigracionDatosReceptores_DatosReceptorItem(context);
			AV23SDTMigracionDatosMandantes = new SdtSDTMigracionDatosMandantes(context);
			AV37SDTMigracionDatosMandantes_items = new SdtSDTMigracionDatosMandantes_DatosMandanteItem(context);
			AV25SDTMigracionDatosPropietarios = new SdtSDTMigracionDatosPropietarios(context);
			AV38SDTMigracionDatosPropietarios_items = new SdtSDTMigracionDatosPropietarios_DatosPropietarioItem(context);
			AV46SDTMigracionUsuarios = new SdtSDTMigracionUsuarios(context);
			AV32SDTMigracionDatosXMLRepDir = new SdtSDTMigracionDatosXMLRepDir(context);
			AV31SDTMigracionDatosXMLRecibidos = new SdtSDTMigracionDatosXMLRecibidos(context);
			AV30SDTMigracionDatosXMLEmitidos = new SdtSDTMigracionDatosXMLEmitidos(context);
			AV24SDTMigracionDatosPDFSocio = new SdtSDTMigracionDatosPDFSocio(context);
			AV40ExceptionErrorDsc = "";
			A1882MigRuc = "";
			A1889MigRazSocial = "";
			A1891MigFechaProg = (DateTime)(DateTime.MinValue);
			A1892MigUsuarioNombre = "";
			A1893MigUsuarioEmail = "";
			A1880MigInsId = (Guid)(Guid.Empty);
			Gx_emsg = "";
			A1895MigEmpClaveSocio = "";
			A1897MigDatFechaInicio = (DateTime)(DateTime.MinValue);
			A1898MigDatFechaFin = (DateTime)(DateTime.MinValue);
			P012W6_A1879MigSec = new long[1];
			P012W6_A1883MigEstado = new short[1];
			P012W6_A1884MigFechaInicio = new DateTime[] {DateTime.MinValue} ;
			P012W6_n1884MigFechaInicio = new bool[] {false} ;
			P012W6_A1885MigFechaFin = new DateTime[] {DateTime.MinValue} ;
			P012W6_n1885MigFechaFin = new bool[] {false} ;
			A1884MigFechaInicio = (DateTime)(DateTime.MinValue);
			A1885MigFechaFin = (DateTime)(DateTime.MinValue);
			GXt_dtime5 = (DateTime)(DateTime.MinValue);
			AV45QueueName = "";
			AV62Pgmname = "";
			P012W9_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P012W10_A156EmpRuc = new string[] {""} ;
			P012W10_A1EmpCodigo = new long[1];
			AV49auxErrorDsc = "";
			AV48MigLibLiberado = "";
			P012W11_A2277MigLibEmpRuc = new string[] {""} ;
			P012W11_A2363MigQtdMesDadRetroativo = new short[1];
			P012W11_n2363MigQtdMesDadRetroativo = new bool[] {false} ;
			A2277MigLibEmpRuc = "";
			pr_default = new DataStoreProvider(context, new pmig006__default(),
				new Object[][] {
					new Object[] {
					P012W2_A1324ParVerDatabase, P012W2_n1324ParVerDatabase, P012W2_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012W6_A1879MigSec, P012W6_A1883MigEstado, P012W6_A1884MigFechaInicio, P012W6_n1884MigFechaInicio, P012W6_A1885MigFechaFin, P012W6_n1885MigFechaFin
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P012W9_A156EmpRuc
					}
					, new Object[] {
					P012W10_A156EmpRuc, P012W10_A1EmpCodigo
					}
					, new Object[] {
					P012W11_A2277MigLibEmpRuc, P012W11_A2363MigQtdMesDadRetroativo, P012W11_n2363MigQtdMesDadRetroativo
					}
				}
			);
			AV62Pgmname = "PMIG006";
			AV62Pgmname = "PMIG006";
		}

		/// <summary>
		/// Output month count, set only on the code 98 path.
		/// </summary>
		private short AV51MigQtdMesDadRetroativo ;
		/// <summary>
		/// Output code shared by all paths: 0 for success, 453 when the company exists, 456 for a
		/// version mismatch, and 999 for a failed send or an exception. Code 99 leaves it at 0.
		/// </summary>
		private short AV15ErrorCode ;
		private short A1888MigTipo ;
		private short A1883MigEstado ;
		private short A1887MigDatosMigracion ;
		private short A1896MigDatEstado ;
		private short A2363MigQtdMesDadRetroativo ;
		private int AV54GXV2 ;
		private int AV56GXV4 ;
		private int AV57GXV5 ;
		private int AV58GXV6 ;
		private int AV59GXV7 ;
		private int AV60GXV8 ;
		private int GX_INS235 ;
		private int GX_INS236 ;
		private int GX_INS239 ;
		private long A224ParCodigo ;
		/// <summary>
		/// Key of the header row from S111, reused by S121, S131 and S141 so that every row of one
		/// scheduling shares it.
		/// </summary>
		private long AV16MigSec ;
		private long GXt_int4 ;
		private long A1879MigSec ;
		private long A1881MigSecRemoto ;
		private long A1886MigEmpCodigoInHouse ;
		private long A1899MigDatTotalRegistros ;
		private long A1EmpCodigo ;
		private decimal A1324ParVerDatabase ;
		private decimal OV42ParVerDatabase ;
		private decimal AV42ParVerDatabase ;
		private decimal GXt_decimal3 ;
		private string AV44AuxRUC ;
		private string GXt_char1 ;
		private string A1882MigRuc ;
		private string Gx_emsg ;
		private string AV62Pgmname ;
		private string A156EmpRuc ;
		private string A2277MigLibEmpRuc ;
		private DateTime A1891MigFechaProg ;
		private DateTime A1897MigDatFechaInicio ;
		private DateTime A1898MigDatFechaFin ;
		private DateTime A1884MigFechaInicio ;
		private DateTime A1885MigFechaFin ;
		private DateTime GXt_dtime5 ;
		/// <summary>
		/// Tells ExecutePrivate to stop after a subroutine. S211 and S221 set it to true, and every
		/// subroutine resets it to false on entry.
		/// </summary>
		private bool returnInSub ;
		private bool n1324ParVerDatabase ;
		private bool AV11isExiste ;
		private bool AV43isAlgumTipoTemDados ;
		private bool GXt_boolean2 ;
		private bool n1880MigInsId ;
		private bool n1895MigEmpClaveSocio ;
		private bool n1899MigDatTotalRegistros ;
		private bool n1897MigDatFechaInicio ;
		private bool n1898MigDatFechaFin ;
		private bool n1884MigFechaInicio ;
		private bool n1885MigFechaFin ;
		private bool n2363MigQtdMesDadRetroativo ;
		/// <summary>
		/// JSON text of the chosen section, left here for S161 to send.
		/// </summary>
		private string AV33SDTJson ;
		private string AV14ErrorDsc ;
		private string AV41versaoVarchar ;
		private string AV40ExceptionErrorDsc ;
		private string A1889MigRazSocial ;
		private string A1892MigUsuarioNombre ;
		private string A1893MigUsuarioEmail ;
		private string A1895MigEmpClaveSocio ;
		/// <summary>
		/// Queue name set by S151, S171, S181 or S191 and read by S161.
		/// </summary>
		private string AV45QueueName ;
		private string AV49auxErrorDsc ;
		private string AV48MigLibLiberado ;
		private Guid A1880MigInsId ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTMigracionEntrada AV9SDTMigracionEntrada ;
		/// <summary>
		/// Data access for the Default data store. The cursor numbers passed to execute, close and
		/// getStatus select statements defined in pmig006__default.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private decimal[] P012W2_A1324ParVerDatabase ;
		private bool[] P012W2_n1324ParVerDatabase ;
		private long[] P012W2_A224ParCodigo ;
		private SdtSDTWizardMigracion AV10SDTWizardMigracion ;
		private GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_SucursalesItem> AV53GXV1 ;
		private SdtSDTWizardMigracion_EmpresaItem_SucursalesItem AV17SDTWizardMigracion_Empresa_Sucursales ;
		private GXBaseCollection<SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem> AV55GXV3 ;
		private SdtSDTWizardMigracion_EmpresaItem_DatosMigracionItem AV18SDTWizardMigracion_Empresa_Datos ;
		/// <summary>
		/// Metadata pairs sent with the JSON, rebuilt on each run that reaches the queue branch.
		/// </summary>
		private GXBaseCollection<SdtSDTMetadadosRabbit_item> AV34SDTMetadadosRabbit ;
		private SdtSDTMetadadosRabbit_item AV39SDTMetadadosRabbit_item ;
		private SdtSDTMigracionDatosEmpresa AV21SDTMigracionDatosEmpresa ;
		private SdtSDTMigracionDatosSucursal AV29SDTMigracionDatosSucursal ;
		private SdtSDTMigracionDatosCAE AV19SDTMigracionDatosCAE ;
		private SdtSDTMigracionDatosRepDir AV28SDTMigracionDatosRepDir ;
		private SdtSDTMigracionDatosRecibidos AV27SDTMigracionDatosRecibidos ;
		private SdtSDTMigracionDatosEmitidos AV20SDTMigracionDatosEmitidos ;
		private SdtSDTMigracionDatosItems AV22SDTMigracionDatosItems ;
		private SdtSDTMigracionDatosItems_DatosItemItem AV35SDTMigracionDatosItems_item ;
		private SdtSDTMigracionDatosReceptores AV26SDTMigracionDatosReceptores ;
		private SdtSDTMigracionDatosReceptores_DatosReceptorItem AV36SDTMigracionDatosReceptores_items ;
		private SdtSDTMigracionDatosMandantes AV23SDTMigracionDatosMandantes ;
		private SdtSDTMigracionDatosMandantes_DatosMandanteItem AV37SDTMigracionDatosMandantes_items ;
		private SdtSDTMigracionDatosPropietarios AV25SDTMigracionDatosPropietarios ;
		private SdtSDTMigracionDatosPropietarios_DatosPropietarioItem AV38SDTMigracionDatosPropietarios_items ;
		private SdtSDTMigracionUsuarios AV46SDTMigracionUsuarios ;
		private SdtSDTMigracionDatosXMLRepDir AV32SDTMigracionDatosXMLRepDir ;
		private SdtSDTMigracionDatosXMLRecibidos AV31SDTMigracionDatosXMLRecibidos ;
		private SdtSDTMigracionDatosXMLEmitidos AV30SDTMigracionDatosXMLEmitidos ;
		private SdtSDTMigracionDatosPDFSocio AV24SDTMigracionDatosPDFSocio ;
		private long[] P012W6_A1879MigSec ;
		private short[] P012W6_A1883MigEstado ;
		private DateTime[] P012W6_A1884MigFechaInicio ;
		private bool[] P012W6_n1884MigFechaInicio ;
		private DateTime[] P012W6_A1885MigFechaFin ;
		private bool[] P012W6_n1885MigFechaFin ;
		private string[] P012W9_A156EmpRuc ;
		private string[] P012W10_A156EmpRuc ;
		private long[] P012W10_A1EmpCodigo ;
		private string[] P012W11_A2277MigLibEmpRuc ;
		private short[] P012W11_A2363MigQtdMesDadRetroativo ;
		private bool[] P012W11_n2363MigQtdMesDadRetroativo ;
		private short aP1_MigQtdMesDadRetroativo ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
	}

}
