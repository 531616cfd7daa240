/*
 * Synchronizes local records with a remote web service. It builds a request from the input
 * structure, signs, compresses and encrypts it, sends it, and then writes each section of the
 * response back to the database. executePrivate drives the whole run. S131 records each error as a
 * queued notification plus a log entry; S151 sends the queued notifications and sets returnInSub
 * so the caller stops; S141 clears the per-item log context between sections. Cursors on
 * pr_default either read a row into the P00ET* buffers set up in initialize or run updates, and
 * cleanup commits at the end. Errors inside the item loops are recorded without ending the run,
 * while a missing service configuration, a failed send or an unreadable response do end it.
 */
using System;
using System.Threading;
using System.Net;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs
{
/// <summary>
/// Procedure whose result is an SdtSDTWebSincronizarRetorno plus an error flag. All working state
/// lives in instance fields, so one instance serves one run.
/// </summary>
public class pweb005 : GeneXus.Procedure.GXProcedure
{
/// <summary>
/// Standalone entry: creates its own context and loads its data stores. IsMain is therefore true,
/// and cleanup will close the connections this instance opened.
/// </summary>
public pweb005( )
{
context = new GxContext( );
DataStoreUtil.LoadDataStores( context);
dsDefault = context.GetDataStore("Default");
IsMain = true;
context.SetDefaultTheme("Blank");
}
/// <summary>
/// Nested entry: shares the caller's context and connections. IsMain false keeps cleanup from
/// closing them.
/// </summary>
public pweb005( IGxContext context )
{
this.context = context;
IsMain = false;
dsDefault = context.GetDataStore("Default");
}
public void release( )
{
}
/// <summary>
/// Synchronous run. It seeds the input, a fresh return object and a cleared error flag before
/// initialize, because initialize allocates the working fields executePrivate relies on. The
/// outputs are read back from the fields afterwards.
/// </summary>
public void execute( SdtSDTWebSincronizar aP0_SDTWebSincronizar ,
out SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno ,
out bool aP2_isError )
{
this.AV8SDTWebSincronizar = aP0_SDTWebSincronizar;
this.AV9SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context) ;
this.AV54isError = false ;
initialize();
executePrivate();
aP1_SDTWebSincronizarRetorno=this.AV9SDTWebSincronizarRetorno;
aP2_isError=this.AV54isError;
}
/// <summary>
/// Same run as execute, but the error flag comes back as the return value instead of through an out
/// parameter.
/// </summary>
public bool executeUdp( SdtSDTWebSincronizar aP0_SDTWebSincronizar ,
out SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno )
{
execute(aP0_SDTWebSincronizar, out aP1_SDTWebSincronizarRetorno, out aP2_isError);
return AV54isError ;
}
/// <summary>
/// Runs the procedure on a thread-pool thread, using a new instance with its own context. The
/// method returns without waiting for that run to finish.
/// </summary>
public void executeSubmit( SdtSDTWebSincronizar aP0_SDTWebSincronizar ,
out SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno ,
out bool aP2_isError )
{
pweb005 objpweb005;
objpweb005 = new pweb005();
objpweb005.AV8SDTWebSincronizar = aP0_SDTWebSincronizar;
objpweb005.AV9SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context) ;
objpweb005.AV54isError = false ;
// SetSubmitInitialConfig copies the submitting context's configuration into the new instance's own
// context before initialize runs.
objpweb005.context.SetSubmitInitialConfig(context);
objpweb005.initialize();
// PropagateCulture wraps the callback so the worker thread uses the caller's culture settings.
ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpweb005);
aP1_SDTWebSincronizarRetorno=this.AV9SDTWebSincronizarRetorno;
aP2_isError=this.AV54isError;
}
/// <summary>
/// Thread-pool callback: runs the queued instance. On failure it writes the exception to the event
/// log under a fixed message, then rethrows it on the worker thread.
/// </summary>
void executePrivateCatch( object stateInfo )
{
try
{
((pweb005)stateInfo).executePrivate();
}
catch ( Exception e )
{
GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
throw e;
}
}
/// <summary>
/// Main flow. Each phase either continues, records an error through S131 and moves on to the next
/// item, or calls S151 and stops. Only S151 sets returnInSub, so the checks after S141 or S131 end
/// the run only once S151 has run.
/// </summary>
void executePrivate( )
{
AV54isError = false;
// Batch of notifications: S131 appends to it and S151 sends it.
AV16SDTCreaNotificacion = new SdtSDTCreaNotificacion(context) ;
S141 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
// pnuc110 yields whether web synchronization is enabled. When it is not, the run ends with no
// request, no notification, and isError false.
GXt_boolean1 = AV10WebSincronizar;
new pnuc110(context ).execute(  "", out  GXt_boolean1) ;
AV10WebSincronizar = GXt_boolean1;
if ( ! AV10WebSincronizar )
{
this.cleanup();
return  ;
}
/* Using cursor P00ET2 */
pr_default.execute(0);
// Reads only the first parameter row. When there is none, AV12ParWsvInvWeb keeps 0 and is still
// used as the key for the next cursor. Status 101 marks that the cursor has no more rows.
while ( (pr_default.getStatus(0) != 101) )
{
A1008ParWsvInvWeb = P00ET2_A1008ParWsvInvWeb[0];
n1008ParWsvInvWeb = P00ET2_n1008ParWsvInvWeb[0];
A224ParCodigo = P00ET2_A224ParCodigo[0];
AV12ParWsvInvWeb = A1008ParWsvInvWeb;
break;
}
pr_default.close(0);
// Starts from the configured location of the aWS_WebSincronizar service; the stored server
// settings below then override it.
AV13Location = SoapParm.getlocation(context, "aWS_WebSincronizar");
// Found flag: stays 0 unless the web service cursor returns a row.
AV75GXLvl32 = 0;
/* Using cursor P00ET3 */
pr_default.execute(1, new Object[] {AV12ParWsvInvWeb});
// Takes the first web service row for the chosen code. Its host, port, base URL and protocol flag
// replace the location settings, and its display address is kept for error messages.
while ( (pr_default.getStatus(1) != 101) )
{
A214WsvCodigo = P00ET3_A214WsvCodigo[0];
A217WsvServidor = P00ET3_A217WsvServidor[0];
A219WsvPorta = P00ET3_A219WsvPorta[0];
n219WsvPorta = P00ET3_n219WsvPorta[0];
A218WsvURLBase = P00ET3_A218WsvURLBase[0];
A216WsvProtocolo = P00ET3_A216WsvProtocolo[0];
A1000WsvDireccion = P00ET3_A1000WsvDireccion[0];
n1000WsvDireccion = P00ET3_n1000WsvDireccion[0];
AV75GXLvl32 = 1;
AV13Location.Host = A217WsvServidor;
AV13Location.Port = A219WsvPorta;
AV13Location.BaseUrl = A218WsvURLBase;
AV13Location.Secure = A216WsvProtocolo;
// A fixed timeout of 60 applies to every request sent through this location.
AV13Location.Timeout = 60;
AV61WsvDireccion = A1000WsvDireccion;
// Passing code 91 to pcfe120 is the step that follows a successful phase. The same call shape
// repeats later, each time with the code of the phase that succeeded.
AV62CollectionNotCodigo.Clear();
AV62CollectionNotCodigo.Add(91, 0);
AV64BrancoCFETipo = 0;
AV65EmptyDate = DateTime.MinValue;
new pcfe120(context ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
break;
}
pr_default.close(1);
// No web service row: error 907 is reported under notification code 91. S151 then sends the batch
// and sets returnInSub, so the run stops here.
if ( AV75GXLvl32 == 0 )
{
AV27ErrorCode = 907;
GXt_char2 = AV26ErrorDsc;
new pcfe025(context ).execute(  AV27ErrorCode,  0, out  GXt_char2) ;
AV26ErrorDsc = GXt_char2;
AV55NotCodigo = 91;
GXt_char2 = AV56NotDescricao;
new pnuc023(context ).execute(  AV55NotCodigo, out  GXt_char2) ;
AV56NotDescricao = GXt_char2;
// The pnuc023 template for the notification code is filled with the trimmed error code and the
// description. For example, code 907 is written with width 3 as "907"; a code of 7 would become "
// 7", then "7" after Trim.
AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
AV26ErrorDsc = AV56NotDescricao;
S131 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
S151 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
}
// pnuc068 may adjust the location by reference before the request is built.
new pnuc068(context ).execute( ref  AV13Location) ;
// The request header copies the company identifier and request id. Each data collection is
// serialized to XML only when it has items, so an empty collection leaves its request field at the
// default.
AV20SDTEntradaWebSincronizar = new SdtSDTEntradaWebSincronizar(context);
AV20SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Empruc = AV8SDTWebSincronizar.gxTpr_Encabezado.gxTpr_Empruc;
// Parametros is serialized unconditionally, unlike the collections below.
AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Parametros = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Parametros.ToXml(false, true, "SDGALRORIO", "");
AV20SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Reqidinhouse = AV8SDTWebSincronizar.gxTpr_Encabezado.gxTpr_Reqidinhouse;
if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Rut.Count > 0 )
{
AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Rut = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Rut.ToXml(false, true, "SDTNUC007RUTCollection", "");
}
if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Count > 0 )
{
AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Empresa = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.ToXml(false, true, "SDTNUC007Collection", "Empresa");
}
if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.Count > 0 )
{
AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Usuario = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.ToXml(false, true, "SDTNUC002Collection", "");
}
if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Cfe.Count > 0 )
{
AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Cfe = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Cfe.ToXml(false, true, "SDTWEB001Collection", "");
}
if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Repositorio.Count > 0 )
{
AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Repositorio = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Repositorio.ToXml(false, true, "SDTNUC009Collection", "");
}
if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.Count > 0 )
{
AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.ToXml(false, true, "SDTNUC030Collection", "");
}
AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Isvolverrecibidos = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Isvolverrecibidos;
// This first serialization only feeds the checksum. The hash is computed over the Datos section
// while Empck is still unset, and the request is then serialized again with the hash in place.
AV21XMLSincronizar = AV20SDTEntradaWebSincronizar.ToXml(false, true, "SDTEntradaWebSincronizar", "");
AV21XMLSincronizar = GxRegex.Replace(AV21XMLSincronizar, ">(\\\\s)*(\\\\t)*<", "><");
// StringSearch positions are 1-based. With "<Datos>" at 40 and "</Datos>" at 100, the length is
// 100-40+8 = 68, so the substring runs from 40 through 107, the last character of the closing tag.
// The closing tag is searched from PosIni onward.
AV22PosIni = StringUtil.StringSearch( AV21XMLSincronizar, "<Datos>", 1);
AV23PosFin = StringUtil.StringSearch( AV21XMLSincronizar, "</Datos>", (int)(AV22PosIni));
AV24Tamanho = AV23PosFin-AV22PosIni+StringUtil.Len( "</Datos>");
GXt_char2 = AV25XML;
// The pnuc005 output is prepended to the Datos section before hashing, so the checksum covers
// both.
new pnuc005(context ).execute( out  GXt_char2) ;
AV25XML = GXt_char2+StringUtil.Substring( AV21XMLSincronizar, (int)(AV22PosIni), (int)(AV24Tamanho));
GXt_char3 = AV20SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Empck;
// gxep_md5string computes the MD5 of that combined text into the header's Empck field.
new pnuc046(context ).gxep_md5string(  AV25XML, out  GXt_char3) ;
AV20SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Empck = GXt_char3;
// Serializes again with the checksum set. The same regex replacement as before hashing is applied,
// so the Datos section sent matches the one that was hashed.
AV21XMLSincronizar = AV20SDTEntradaWebSincronizar.ToXml(false, true, "SDTEntradaWebSincronizar", "");
AV21XMLSincronizar = GxRegex.Replace(AV21XMLSincronizar, ">(\\\\s)*(\\\\t)*<", "><");
// Order matters: the XML is gzip-compacted first, then encrypted to Base64 with the pnuc005 output
// as key. Reading it back therefore needs the reverse order.
AV21XMLSincronizar = GxZipUnzip.compactargzipdorravia(AV21XMLSincronizar);
GXt_char3 = AV21XMLSincronizar;
new pnuc005(context ).execute( out  GXt_char3) ;
AV21XMLSincronizar = AV68MigrateGxCrypt.gxencryptstringtobase64string(AV21XMLSincronizar, GXt_char3);
try
{
// ServicePointManager.SecurityProtocol is process-wide. Enabling TLS 1.0, 1.1 and 1.2 here affects
// every later request in the process, not only this call.
ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
// Any exception from the call goes to the catch below. On success, code 91 is passed to pcfe120.
AV19XMLRetorno = AV17aWS_WebSincronizar.execute( AV21XMLSincronizar) ;
AV62CollectionNotCodigo.Clear();
AV62CollectionNotCodigo.Add(91, 0);
new pcfe120(context ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
}
catch ( Exception e )
{
// Send failure: reported as error 801 with the configured display address, plus the exception
// message in brackets when that message is not blank. S131 records it, then S151 sends the batch
// and stops the run.
AV53auxErrorDsc = e.Message;
AV27ErrorCode = 801;
GXt_char3 = AV26ErrorDsc;
new pcfe025(context ).execute(  AV27ErrorCode,  0, out  GXt_char3) ;
AV26ErrorDsc = GXt_char3+" - No fue posible comunicar con el DorraVia Web: "+AV61WsvDireccion;
if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53auxErrorDsc)) )
{
AV26ErrorDsc = AV26ErrorDsc+" ["+AV53auxErrorDsc+"]";
}
AV55NotCodigo = 91;
GXt_char3 = AV56NotDescricao;
new pnuc023(context ).execute(  AV55NotCodigo, out  GXt_char3) ;
AV56NotDescricao = GXt_char3;
AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
AV26ErrorDsc = AV56NotDescricao;
S131 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
S151 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
}
// The parsed response replaces the return object created in execute; this field is what the caller
// receives.
AV9SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context);
try
{
// A parsing failure becomes error 801 with an invalid-response text and stops the run, the same
// way as a send failure.
AV9SDTWebSincronizarRetorno.FromXml(AV19XMLRetorno, null, "SDTWebSincronizarRetorno", "KB_Factura");
AV62CollectionNotCodigo.Clear();
AV62CollectionNotCodigo.Add(91, 0);
new pcfe120(context ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
}
catch ( Exception e )
{
AV53auxErrorDsc = e.Message;
AV27ErrorCode = 801;
GXt_char3 = AV26ErrorDsc;
new pcfe025(context ).execute(  AV27ErrorCode,  0, out  GXt_char3) ;
AV26ErrorDsc = GXt_char3+" - XML de respuesta inválido";
if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53auxErrorDsc)) )
{
AV26ErrorDsc = AV26ErrorDsc+" ["+AV53auxErrorDsc+"]";
}
AV55NotCodigo = 91;
GXt_char3 = AV56NotDescricao;
new pnuc023(context ).execute(  AV55NotCodigo, out  GXt_char3) ;
AV56NotDescricao = GXt_char3;
AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
AV26ErrorDsc = AV56NotDescricao;
S131 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
S151 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
}
// Header codes 0 and 100 both count as success. Any other code is reported under notification 91
// with the service's own description, and processing continues with the sections below.
if ( AV9SDTWebSincronizarRetorno.gxTpr_Encabezado.gxTpr_Errorcode != 0 && AV9SDTWebSincronizarRetorno.gxTpr_Encabezado.gxTpr_Errorcode != 100 )
{
AV27ErrorCode = AV9SDTWebSincronizarRetorno.gxTpr_Encabezado.gxTpr_Errorcode;
AV26ErrorDsc = StringUtil.Trim( AV9SDTWebSincronizarRetorno.gxTpr_Encabezado.gxTpr_Errordsc);
AV55NotCodigo = 91;
GXt_char3 = AV56NotDescricao;
new pnuc023(context ).execute(  AV55NotCodigo, out  GXt_char3) ;
AV56NotDescricao = GXt_char3;
AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
AV26ErrorDsc = AV56NotDescricao;
S131 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
}
else
{
AV62CollectionNotCodigo.Clear();
AV62CollectionNotCodigo.Add(91, 0);
new pcfe120(context ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
}
// Parameter section. A non-zero code is reported under notification 93. On success, cursor 2 runs
// with no arguments and the GALRORIO entry is marked updated in the smart cache.
if ( ! ( 0 == AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Parametros.gxTpr_Errorcode ))
{
AV27ErrorCode = AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Parametros.gxTpr_Errorcode;
AV26ErrorDsc = StringUtil.Trim( AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Parametros.gxTpr_Errordsc);
AV55NotCodigo = 93;
GXt_char3 = AV56NotDescricao;
new pnuc023(context ).execute(  AV55NotCodigo, out  GXt_char3) ;
AV56NotDescricao = GXt_char3;
AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
AV26ErrorDsc = AV56NotDescricao;
S131 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
}
else
{
AV62CollectionNotCodigo.Clear();
AV62CollectionNotCodigo.Add(93, 0);
new pcfe120(context ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
pr_default.execute(2);
pr_default.close(2);
dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
}
// Collections are 1-based, so each loop runs from 1 to Count inclusive; an empty collection skips
// the loop.
AV77GXV1 = 1;
while ( AV77GXV1 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Rut.Count )
{
AV29SDTWebSincronizarRetorno_RUT = ((SdtSDTWebSincronizarRetorno_Datos_RUTItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Rut.Item(AV77GXV1));
// A failed item is reported under notification 94 and the loop moves on. A successful one runs
// cursor 3, keyed by its company identifier.
if ( ! ( 0 == AV29SDTWebSincronizarRetorno_RUT.gxTpr_Errorcode ))
{
AV27ErrorCode = AV29SDTWebSincronizarRetorno_RUT.gxTpr_Errorcode;
AV26ErrorDsc = StringUtil.Trim( AV29SDTWebSincronizarRetorno_RUT.gxTpr_Errordsc);
AV55NotCodigo = 94;
GXt_char3 = AV56NotDescricao;
new pnuc023(context ).execute(  AV55NotCodigo, out  GXt_char3) ;
AV56NotDescricao = GXt_char3;
AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
AV26ErrorDsc = AV56NotDescricao;
S131 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
}
else
{
pr_default.execute(3, new Object[] {AV29SDTWebSincronizarRetorno_RUT.gxTpr_Empruc});
pr_default.close(3);
dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT");
AV62CollectionNotCodigo.Clear();
AV62CollectionNotCodigo.Add(94, 0);
new pcfe120(context ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
}
AV77GXV1 = (int)(AV77GXV1+1);
}
AV79GXV2 = 1;
while ( AV79GXV2 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Empresa.Count )
{
AV34SDTWebSincronizarRetorno_Empresa = ((SdtSDTWebSincronizarRetorno_Datos_EmpresaItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Empresa.Item(AV79GXV2));
/* Using cursor P00ET6 */
pr_default.execute(4, new Object[] {AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Empcodigo});
while ( (pr_default.getStatus(4) != 101) )
{
A1EmpCodigo = P00ET6_A1EmpCodigo[0];
A1007EmpWebCodigo = P00ET6_A1007EmpWebCodigo[0];
n1007EmpWebCodigo = P00ET6_n1007EmpWebCodigo[0];
A1006EmpWebSincronizar = P00ET6_A1006EmpWebSincronizar[0];
// The web code is always stored and marked non-null, even when the item failed. The sync flag is
// cleared only when the item has no error; otherwise it is written back as read.
A1007EmpWebCodigo = AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Empwebcodigo;
n1007EmpWebCodigo = false;
if ( 0 == AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Errorcode )
{
A1006EmpWebSincronizar = false;
}
// The argument order must match cursor 5's parameter list: null indicator, web code, sync flag,
// then the key.
pr_default.execute(5, new Object[] {n1007EmpWebCodigo, A1007EmpWebCodigo, A1006EmpWebSincronizar, A1EmpCodigo});
pr_default.close(5);
dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
break;
}
pr_default.close(4);
if ( ! ( 0 == AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Errorcode ))
{
AV27ErrorCode = AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Errorcode;
AV26ErrorDsc = StringUtil.Trim( AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Errordsc);
// Error 623 is reported under notification 99, and every other company error under 95. On success,
// both 95 and 99 are passed to pcfe120.
if ( AV27ErrorCode == 623 )
{
AV55NotCodigo = 99;
}
else
{
AV55NotCodigo = 95;
}
GXt_char3 = AV56NotDescricao;
new pnuc023(context ).execute(  AV55NotCodigo, out  GXt_char3) ;
AV56NotDescricao = GXt_char3;
AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
AV26ErrorDsc = AV56NotDescricao;
S131 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
}
else
{
AV62CollectionNotCodigo.Clear();
AV62CollectionNotCodigo.Add(95, 0);
AV62CollectionNotCodigo.Add(99, 0);
new pcfe120(context ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
}
AV79GXV2 = (int)(AV79GXV2+1);
}
// Clears the log context, so values set while handling earlier items cannot appear in the
// notifications of later sections.
S141 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
AV81GXV3 = 1;
while ( AV81GXV3 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Usuario.Count )
{
AV35SDTWebSincronizarRetorno_Usuario = ((SdtSDTWebSincronizarRetorno_Datos_UsuarioItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Usuario.Item(AV81GXV3));
// Users flagged for web deletion skip the web code write-back; they are handled in the success
// branch below.
if ( ! AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrwebeliminar )
{
/* Using cursor P00ET8 */
pr_default.execute(6, new Object[] {AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrcodigo});
while ( (pr_default.getStatus(6) != 101) )
{
A491UsrCodigo = P00ET8_A491UsrCodigo[0];
A1002UsrWebCodigo = P00ET8_A1002UsrWebCodigo[0];
n1002UsrWebCodigo = P00ET8_n1002UsrWebCodigo[0];
A1001UsrWebSincronizar = P00ET8_A1001UsrWebSincronizar[0];
A1002UsrWebCodigo = AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrwebcodigo;
n1002UsrWebCodigo = false;
if ( 0 == AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Errorcode )
{
A1001UsrWebSincronizar = false;
}
pr_default.execute(7, new Object[] {n1002UsrWebCodigo, A1002UsrWebCodigo, A1001UsrWebSincronizar, A491UsrCodigo});
pr_default.close(7);
dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
break;
}
pr_default.close(6);
}
if ( ! ( 0 == AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Errorcode ))
{
// The user code goes into the log context so S131 attaches it to the notification. It stays set
// until the next S141.
AV57logUsrCodigo = AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrcodigo;
AV27ErrorCode = AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Errorcode;
AV26ErrorDsc = StringUtil.Trim( AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Errordsc);
AV55NotCodigo = 92;
GXt_char3 = AV56NotDescricao;
new pnuc023(context ).execute(  AV55NotCodigo, out  GXt_char3) ;
AV56NotDescricao = GXt_char3;
AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
AV26ErrorDsc = AV56NotDescricao;
S131 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
}
else
{
// A user the service deleted is removed locally: cursor 8 and then cursor 9 run, each keyed by the
// user code, and each is followed by marking its table as updated.
if ( AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrwebeliminar )
{
pr_default.execute(8, new Object[] {AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrcodigo});
pr_default.close(8);
dsDefault.SmartCacheProvider.SetUpdated("TNUC004");
pr_default.execute(9, new Object[] {AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrcodigo});
pr_default.close(9);
dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
}
AV62CollectionNotCodigo.Clear();
AV62CollectionNotCodigo.Add(92, 0);
new pcfe120(context ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
}
AV81GXV3 = (int)(AV81GXV3+1);
}
AV85GXV4 = 1;
while ( AV85GXV4 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Cfe.Count )
{
AV38SDTWebSincronizarRetorno_CFE = ((SdtSDTWebSincronizarRetorno_Datos_CFEItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Cfe.Item(AV85GXV4));
/* Using cursor P00ET12 */
pr_default.execute(10, new Object[] {AV38SDTWebSincronizarRetorno_CFE.gxTpr_Empruc, AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfetipo, AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfeserie, AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfenumero});
// Unlike the other sections, every row matching the four-part key is updated. The loop advances
// with readNext instead of stopping after the first row.
while ( (pr_default.getStatus(10) != 101) )
{
A28CFENumero = P00ET12_A28CFENumero[0];
A27CFESerie = P00ET12_A27CFESerie[0];
A26CFEtipo = P00ET12_A26CFEtipo[0];
A446CFEEmpRuc = P00ET12_A446CFEEmpRuc[0];
A998CFEWebSincronizar = P00ET12_A998CFEWebSincronizar[0];
A1EmpCodigo = P00ET12_A1EmpCodigo[0];
// The sync flag is cleared only on success. The update always runs, so a failed item's flag is
// written back unchanged.
if ( 0 == AV38SDTWebSincronizarRetorno_CFE.gxTpr_Errorcode )
{
A998CFEWebSincronizar = false;
}
pr_default.execute(11, new Object[] {A998CFEWebSincronizar, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
pr_default.close(11);
dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
pr_default.readNext(10);
}
pr_default.close(10);
// CFE errors carry type, series and number into the log context. The template also receives the
// type's domain description, the trimmed series, and the number formatted with width 7 and
// trimmed, so 1234 becomes "1234".
if ( ! ( 0 == AV38SDTWebSincronizarRetorno_CFE.gxTpr_Errorcode ))
{
AV40logCFETipo = AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfetipo;
AV39logCFESerie = AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfeserie;
AV37logCFENumero = AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfenumero;
AV27ErrorCode = AV38SDTWebSincronizarRetorno_CFE.gxTpr_Errorcode;
AV26ErrorDsc = StringUtil.Trim( AV38SDTWebSincronizarRetorno_CFE.gxTpr_Errordsc);
AV55NotCodigo = 96;
GXt_char3 = AV56NotDescricao;
new pnuc023(context ).execute(  AV55NotCodigo, out  GXt_char3) ;
AV56NotDescricao = GXt_char3;
AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)(AV40logCFETipo)), StringUtil.Trim( AV39logCFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV37logCFENumero), 7, 0)), "", "", "", "");
AV26ErrorDsc = AV56NotDescricao;
S131 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
}
else
{
AV62CollectionNotCodigo.Clear();
AV62CollectionNotCodigo.Add(96, 0);
new pcfe120(context ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
}
AV85GXV4 = (int)(AV85GXV4+1);
}
S141 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
AV87GXV5 = 1;
while ( AV87GXV5 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Repositorio.Count )
{
AV41SDTWebSincronizarRetorno_Repositorio = ((SdtSDTWebSincronizarRetorno_Datos_RepositorioItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Repositorio.Item(AV87GXV5));
/* Using cursor P00ET14 */
pr_default.execute(12, new Object[] {AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Reptipo});
// Only the first matching repository row is updated.
while ( (pr_default.getStatus(12) != 101) )
{
A194RepTipo = P00ET14_A194RepTipo[0];
A193RepCodigo = P00ET14_A193RepCodigo[0];
A1004RepWebCodigo = P00ET14_A1004RepWebCodigo[0];
n1004RepWebCodigo = P00ET14_n1004RepWebCodigo[0];
A1004RepWebCodigo = AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo;
n1004RepWebCodigo = false;
if ( 0 == AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Errorcode )
{
// On success, repository types 6, 14 and 15 pass the web code on through S111, and types 22, 23
// and 25 through S121. Other types only get their own web code stored.
if ( ( A194RepTipo == 6 ) || ( A194RepTipo == 14 ) || ( A194RepTipo == 15 ) )
{
S111 ();
if (returnInSub)
{
// Cursor 12 is still open inside its loop, so it is closed before cleanup on this path.
pr_default.close(12);
this.cleanup();
return  ;
}
}
if ( ( A194RepTipo == 22 ) || ( A194RepTipo == 23 ) || ( A194RepTipo == 25 ) )
{
S121 ();
if (returnInSub)
{
pr_default.close(12);
this.cleanup();
return  ;
}
}
}
// The repository's web code is written back whether or not the item failed.
pr_default.execute(13, new Object[] {n1004RepWebCodigo, A1004RepWebCodigo, A193RepCodigo, A194RepTipo});
pr_default.close(13);
dsDefault.SmartCacheProvider.SetUpdated("TNUC009");
break;
}
pr_default.close(12);
if ( ! ( 0 == AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Errorcode ))
{
AV27ErrorCode = AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Errorcode;
AV26ErrorDsc = StringUtil.Trim( AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Errordsc);
AV55NotCodigo = 97;
GXt_char3 = AV56NotDescricao;
new pnuc023(context ).execute(  AV55NotCodigo, out  GXt_char3) ;
AV56NotDescricao = GXt_char3;
AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
AV26ErrorDsc = AV56NotDescricao;
S131 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
}
else
{
AV62CollectionNotCodigo.Clear();
AV62CollectionNotCodigo.Add(97, 0);
new pcfe120(context ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
}
AV87GXV5 = (int)(AV87GXV5+1);
}
S141 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
AV89GXV6 = 1;
// White-label section: it writes back the web code and, on success, clears the sync flag. A
// non-zero error code raises no notification in this loop.
while ( AV89GXV6 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Whitelabel.Count )
{
AV66SDTWebSincronizarRetorno_WL = ((SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Whitelabel.Item(AV89GXV6));
/* Using cursor P00ET16 */
pr_default.execute(14, new Object[] {AV66SDTWebSincronizarRetorno_WL.gxTpr_Wlbcodigo});
while ( (pr_default.getStatus(14) != 101) )
{
A1409WLbCodigo = P00ET16_A1409WLbCodigo[0];
A1552WLbWebCodigo = P00ET16_A1552WLbWebCodigo[0];
n1552WLbWebCodigo = P00ET16_n1552WLbWebCodigo[0];
A1551WLbWebSincronizar = P00ET16_A1551WLbWebSincronizar[0];
n1551WLbWebSincronizar = P00ET16_n1551WLbWebSincronizar[0];
A1552WLbWebCodigo = AV66SDTWebSincronizarRetorno_WL.gxTpr_Wlbwebcodigo;
n1552WLbWebCodigo = false;
if ( 0 == AV66SDTWebSincronizarRetorno_WL.gxTpr_Errorcode )
{
A1551WLbWebSincronizar = false;
// The flag's null indicator is cleared together with the flag, so the stored value is not null.
n1551WLbWebSincronizar = false;
}
pr_default.execute(15, new Object[] {n1552WLbWebCodigo, A1552WLbWebCodigo, n1551WLbWebSincronizar, A1551WLbWebSincronizar, A1409WLbCodigo});
pr_default.close(15);
dsDefault.SmartCacheProvider.SetUpdated("TNUC030");
break;
}
pr_default.close(14);
AV89GXV6 = (int)(AV89GXV6+1);
}
S141 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
// A fresh mail data object is handed to pent008 for each received document of type 1.
AV71SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
AV91GXV7 = 1;
while ( AV91GXV7 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Recibidos.Count )
{
AV42SDTWebSincronizarRetorno_Recibido = ((SdtSDTWebSincronizarRetorno_Datos_RecibidosItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Recibidos.Item(AV91GXV7));
// Received documents: type 1 goes to pent008, and type 3 is validated by pcfe051. Any other type
// is skipped.
if ( AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmltipo == 1 )
{
GXt_char3 = "";
new pent008(context ).execute( ref  GXt_char3,  4,  "",  AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmlarquivo,  0, ref  AV45SDTEnvioCFE_EE,  AV71SDTDadosDorraViaMail, out  AV46XMLAcuseRecibo, out  AV59EntEstSobre, out  AV60SDTEnvioCFE_EERetorno_Motivos_Collection, out  AV47NomeAcuseRecibo, out  AV48isAceito, out  AV26ErrorDsc) ;
}
else
{
if ( AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmltipo == 3 )
{
new pcfe051(context ).execute(  AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Empruc,  AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmlarquivo, out  AV51EstrValidoInvalido, out  AV52SDTAceitacao_CFE) ;
// pcfe051 returns "V" for a valid document; pcfe052 then processes the acceptance data and code 98
// is passed to pcfe120. Any other result is error 800 under notification 98, and the loop
// continues.
if ( StringUtil.StrCmp(AV51EstrValidoInvalido, "V") == 0 )
{
new pcfe052(context ).execute(  AV52SDTAceitacao_CFE,  1,  "",  "",  AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmlarquivo) ;
AV62CollectionNotCodigo.Clear();
AV62CollectionNotCodigo.Add(98, 0);
new pcfe120(context ).execute(  "",  0,  AV64BrancoCFETipo,  "",  0,  9,  0,  AV62CollectionNotCodigo,  AV65EmptyDate) ;
}
else
{
AV27ErrorCode = 800;
GXt_char3 = AV26ErrorDsc;
new pcfe025(context ).execute(  AV27ErrorCode,  0, out  GXt_char3) ;
AV26ErrorDsc = GXt_char3;
AV55NotCodigo = 98;
GXt_char3 = AV56NotDescricao;
new pnuc023(context ).execute(  AV55NotCodigo, out  GXt_char3) ;
AV56NotDescricao = GXt_char3;
AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
AV26ErrorDsc = AV56NotDescricao;
S131 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
}
}
}
AV91GXV7 = (int)(AV91GXV7+1);
}
// Final send of all queued notifications. S151 always sets returnInSub, so the run ends through
// the cleanup in this branch.
S151 ();
if (returnInSub)
{
this.cleanup();
return  ;
}
this.cleanup();
}
/// <summary>
/// Passes the current repository item's web code and local code to cursors 16, 17 and 18, each
/// followed by marking TNUC007 updated. It reads AV41SDTWebSincronizarRetorno_Repositorio, so it
/// must run inside the repository loop.
/// </summary>
void S111( )
{
pr_default.execute(16, new Object[] {n1052EmpWebRepCodLogo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
pr_default.close(16);
dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
pr_default.execute(17, new Object[] {n1053EmpWebRepCodRepImpLogo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
pr_default.close(17);
dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
pr_default.execute(18, new Object[] {n1054EmpWebRepCodWebLogo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
pr_default.close(18);
dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
}
/// <summary>
/// Same pattern as S111 for cursors 19, 20 and 21, each followed by marking TNUC030 updated; it
/// also depends on the current repository item.
/// </summary>
void S121( )
{
pr_default.execute(19, new Object[] {n1553WLbWebLogoRepCodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
pr_default.close(19);
dsDefault.SmartCacheProvider.SetUpdated("TNUC030");
pr_default.execute(20, new Object[] {n1554WLbWebCabRepCodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
pr_default.close(20);
dsDefault.SmartCacheProvider.SetUpdated("TNUC030");
pr_default.execute(21, new Object[] {n1624WLbWebIconRepCodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
pr_default.close(21);
dsDefault.SmartCacheProvider.SetUpdated("TNUC030");
}
/// <summary>
/// Records one error. An empty template falls back to the raw description, and a zero notification
/// code becomes 90. The notification carries action 9 and the current log context; it is only
/// queued, and sending waits for S151. It also logs through plog005 with the program name and sets
/// isError, but never sets returnInSub, so callers continue.
/// </summary>
void S131( )
{
if ( String.IsNullOrEmpty(StringUtil.RTrim( AV56NotDescricao)) )
{
AV56NotDescricao = AV26ErrorDsc;
}
if ( 0 == AV55NotCodigo )
{
AV55NotCodigo = 90;
}
AV14SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
AV14SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 9;
AV14SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV55NotCodigo;
AV14SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV56NotDescricao;
AV14SDTCreaNotificacion_Notificacion.gxTpr_Notempcoddgisucursal = AV58logEmpCodDGISucursal;
AV14SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = AV40logCFETipo;
AV14SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV39logCFESerie;
AV14SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV37logCFENumero;
AV14SDTCreaNotificacion_Notificacion.gxTpr_Notusrcodigo = AV57logUsrCodigo;
AV16SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV14SDTCreaNotificacion_Notificacion, 0);
new plog005(context ).execute(  0,  "",  19,  AV27ErrorCode,  AV26ErrorDsc,  AV98Pgmname,  1) ;
AV54isError = true ;
}
/// <summary>
/// Resets the log context fields that S131 copies into each notification.
/// </summary>
void S141( )
{
AV58logEmpCodDGISucursal = 0;
AV40logCFETipo = 0;
AV39logCFESerie = "";
AV37logCFENumero = 0;
AV57logUsrCodigo = 0;
}
/// <summary>
/// Sends the queued notifications through pnuc024 when there are any, and records a non-zero result
/// through S131. It then sets returnInSub in every case, which makes the caller finish.
/// </summary>
void S151( )
{
if ( AV16SDTCreaNotificacion.gxTpr_Notificaciones.Count > 0 )
{
new pnuc024(context ).execute(  AV16SDTCreaNotificacion, out  AV27ErrorCode, out  AV26ErrorDsc) ;
if ( ! ( 0 == AV27ErrorCode ))
{
S131 ();
if (returnInSub)
{
return;
}
}
}
returnInSub = true;
}
/// <summary>
/// Commits pending changes on pr_default's data stores before closing. Connections are closed only
/// when this instance created its own context.
/// </summary>
public override void cleanup( )
{
context.CommitDataStores("pweb005",pr_default);
CloseOpenCursors();
if ( IsMain )
{
context.CloseConnections();
}
exitApplication();
}
protected void CloseOpenCursors( )
{
}
/// <summary>
/// Allocates the one-element buffers that the cursors fill. pr_default binds cursor index n to the
/// n-th array: 7 cursors read rows, and the 15 with empty arrays only write or delete.
/// </summary>
public override void initialize( )
{
AV16SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
// Starts true; pnuc110 overwrites it before it is tested.
AV10WebSincronizar = true;
scmdbuf = "";
P00ET2_A1008ParWsvInvWeb = new long[1] ;
P00ET2_n1008ParWsvInvWeb = new bool[] {false} ;
P00ET2_A224ParCodigo = new long[1] ;
AV13Location = new GxLocation();
P00ET3_A214WsvCodigo = new long[1] ;
P00ET3_A217WsvServidor = new string[] {""} ;
P00ET3_A219WsvPorta = new int[1] ;
P00ET3_n219WsvPorta = new bool[] {false} ;
P00ET3_A218WsvURLBase = new string[] {""} ;
P00ET3_A216WsvProtocolo = new short[1] ;
P00ET3_A1000WsvDireccion = new string[] {""} ;
P00ET3_n1000WsvDireccion = new bool[] {false} ;
A217WsvServidor = "";
A218WsvURLBase = "";
A1000WsvDireccion = "";
AV61WsvDireccion = "";
AV62CollectionNotCodigo = new GxSimpleCollection<short>();
AV65EmptyDate = DateTime.MinValue;
AV26ErrorDsc = "";
AV56NotDescricao = "";
AV20SDTEntradaWebSincronizar = new SdtSDTEntradaWebSincronizar(context);
AV21XMLSincronizar = "";
AV25XML = "";
GXt_char2 = "";
GxZipUnzip = new SdtGxZipUnzip(context);
AV68MigrateGxCrypt = new SdtMigrateGxCrypt(context);
AV19XMLRetorno = "";
AV17aWS_WebSincronizar = new SdtaWS_WebSincronizar(context);
AV53auxErrorDsc = "";
AV29SDTWebSincronizarRetorno_RUT = new SdtSDTWebSincronizarRetorno_Datos_RUTItem(context);
AV34SDTWebSincronizarRetorno_Empresa = new SdtSDTWebSincronizarRetorno_Datos_EmpresaItem(context);
P00ET6_A1EmpCodigo = new long[1] ;
P00ET6_A1007EmpWebCodigo = new long[1] ;
P00ET6_n1007EmpWebCodigo = new bool[] {false} ;
P00ET6_A1006EmpWebSincronizar = new bool[] {false} ;
AV35SDTWebSincronizarRetorno_Usuario = new SdtSDTWebSincronizarRetorno_Datos_UsuarioItem(context);
P00ET8_A491UsrCodigo = new long[1] ;
P00ET8_A1002UsrWebCodigo = new long[1] ;
P00ET8_n1002UsrWebCodigo = new bool[] {false} ;
P00ET8_A1001UsrWebSincronizar = new bool[] {false} ;
AV38SDTWebSincronizarRetorno_CFE = new SdtSDTWebSincronizarRetorno_Datos_CFEItem(context);
P00ET12_A28CFENumero = new int[1] ;
P00ET12_A27CFESerie = new string[] {""} ;
P00ET12_A26CFEtipo = new short[1] ;
P00ET12_A446CFEEmpRuc = new string[] {""} ;
P00ET12_A998CFEWebSincronizar = new bool[] {false} ;
P00ET12_A1EmpCodigo = new long[1] ;
A27CFESerie = "";
A446CFEEmpRuc = "";
AV39logCFESerie = "";
AV41SDTWebSincronizarRetorno_Repositorio = new SdtSDTWebSincronizarRetorno_Datos_RepositorioItem(context);
P00ET14_A194RepTipo = new short[1] ;
P00ET14_A193RepCodigo = new long[1] ;
P00ET14_A1004RepWebCodigo = new long[1] ;
P00ET14_n1004RepWebCodigo = new bool[] {false} ;
AV66SDTWebSincronizarRetorno_WL = new SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem(context);
P00ET16_A1409WLbCodigo = new long[1] ;
P00ET16_A1552WLbWebCodigo = new long[1] ;
P00ET16_n1552WLbWebCodigo = new bool[] {false} ;
P00ET16_A1551WLbWebSincronizar = new bool[] {false} ;
P00ET16_n1551WLbWebSincronizar = new bool[] {false} ;
AV71SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
AV42SDTWebSincronizarRetorno_Recibido = new SdtSDTWebSincronizarRetorno_Datos_RecibidosItem(context);
AV45SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
AV46XMLAcuseRecibo = "";
AV59EntEstSobre = "";
AV60SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
AV47NomeAcuseRecibo = "";
AV51EstrValidoInvalido = "";
AV52SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context);
GXt_char3 = "";
AV14SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
AV98Pgmname = "";
pr_default = new DataStoreProvider(context, new pweb005__default(),
	new Object[][] {
new Object[] {
P00ET2_A1008ParWsvInvWeb, P00ET2_n1008ParWsvInvWeb, P00ET2_A224ParCodigo
}
, new Object[] {
P00ET3_A214WsvCodigo, P00ET3_A217WsvServidor, P00ET3_A219WsvPorta, P00ET3_n219WsvPorta, P00ET3_A218WsvURLBase, P00ET3_A216WsvProtocolo, P00ET3_A1000WsvDireccion, P00ET3_n1000WsvDireccion
}
, new Object[] {
}
, new Object[] {
}
, new Object[] {
P00ET6_A1EmpCodigo, P00ET6_A1007EmpWebCodigo, P00ET6_n1007EmpWebCodigo, P00ET6_A1006EmpWebSincronizar
}
, new Object[] {
}
, new Object[] {
P00ET8_A491UsrCodigo, P00ET8_A1002UsrWebCodigo, P00ET8_n1002UsrWebCodigo, P00ET8_A1001UsrWebSincronizar
}
, new Object[] {
}
, new Object[] {
}
, new Object[] {
}
, new Object[] {
P00ET12_A28CFENumero, P00ET12_A27CFESerie, P00ET12_A26CFEtipo, P00ET12_A446CFEEmpRuc, P00ET12_A998CFEWebSincronizar, P00ET12_A1EmpCodigo
}
, new Object[] {
}
, new Object[] {
P00ET14_A194RepTipo, P00ET14_A193RepCodigo, P00ET14_A1004RepWebCodigo, P00ET14_n1004RepWebCodigo
}
, new Object[] {
}
, new Object[] {
P00ET16_A1409WLbCodigo, P00ET16_A1552WLbWebCodigo, P00ET16_n1552WLbWebCodigo, P00ET16_A1551WLbWebSincronizar, P00ET16_n1551WLbWebSincronizar
}
, new Object[] {
}
, new Object[] {
}
, new Object[] {
}
, new Object[] {
}
, new Object[] {
}
, new Object[] {
}
, new Object[] {
}
}
);
// Program name passed to plog005 as the source of each log entry.
AV98Pgmname = "PWEB005";
/* GeneXus formulas. */
AV98Pgmname = "PWEB005";
context.Gx_err = 0;
}
/// <summary>
/// Becomes 1 once the web service cursor returns a row.
/// </summary>
private short AV75GXLvl32 ;
private short A216WsvProtocolo ;
private short AV64BrancoCFETipo ;
private short AV27ErrorCode ;
private short AV55NotCodigo ;
private short A26CFEtipo ;
private short AV40logCFETipo ;
private short A194RepTipo ;
private short AV58logEmpCodDGISucursal ;
private int A219WsvPorta ;
private int AV77GXV1 ;
private int AV79GXV2 ;
private int AV81GXV3 ;
private int AV85GXV4 ;
private int A28CFENumero ;
private int AV37logCFENumero ;
private int AV87GXV5 ;
private int AV89GXV6 ;
private int AV91GXV7 ;
private long A1008ParWsvInvWeb ;
private long A224ParCodigo ;
private long AV12ParWsvInvWeb ;
private long A214WsvCodigo ;
/// <summary>
/// 1-based positions of the Datos section in the serialized request, and its length including the
/// closing tag.
/// </summary>
private long AV22PosIni ;
private long AV23PosFin ;
private long AV24Tamanho ;
private long A1EmpCodigo ;
private long A1007EmpWebCodigo ;
private long A491UsrCodigo ;
private long A1002UsrWebCodigo ;
private long AV57logUsrCodigo ;
private long A193RepCodigo ;
private long A1004RepWebCodigo ;
private long A1409WLbCodigo ;
private long A1552WLbWebCodigo ;
private long A1052EmpWebRepCodLogo ;
private long A1053EmpWebRepCodRepImpLogo ;
private long A1054EmpWebRepCodWebLogo ;
private long A1553WLbWebLogoRepCodigo ;
private long A1554WLbWebCabRepCodigo ;
private long A1624WLbWebIconRepCodigo ;
private string scmdbuf ;
private string GXt_char2 ;
private string A446CFEEmpRuc ;
private string GXt_char3 ;
private string AV98Pgmname ;
private DateTime AV65EmptyDate ;
/// <summary>
/// Set by S131 and returned to the caller as the error flag.
/// </summary>
private bool AV54isError ;
/// <summary>
/// Set only by S151; every check of it in executePrivate then ends the run.
/// </summary>
private bool returnInSub ;
private bool AV10WebSincronizar ;
private bool GXt_boolean1 ;
private bool n1008ParWsvInvWeb ;
private bool n219WsvPorta ;
private bool n1000WsvDireccion ;
private bool n1007EmpWebCodigo ;
private bool A1006EmpWebSincronizar ;
private bool n1002UsrWebCodigo ;
private bool A1001UsrWebSincronizar ;
private bool A998CFEWebSincronizar ;
private bool n1004RepWebCodigo ;
private bool n1552WLbWebCodigo ;
private bool A1551WLbWebSincronizar ;
private bool n1551WLbWebSincronizar ;
private bool AV48isAceito ;
private bool n1052EmpWebRepCodLogo ;
private bool n1053EmpWebRepCodRepImpLogo ;
private bool n1054EmpWebRepCodWebLogo ;
private bool n1553WLbWebLogoRepCodigo ;
private bool n1554WLbWebCabRepCodigo ;
private bool n1624WLbWebIconRepCodigo ;
private string AV21XMLSincronizar ;
private string AV25XML ;
private string AV19XMLRetorno ;
private string AV46XMLAcuseRecibo ;
private string A217WsvServidor ;
private string A218WsvURLBase ;
private string A1000WsvDireccion ;
private string AV61WsvDireccion ;
private string AV26ErrorDsc ;
private string AV56NotDescricao ;
private string AV53auxErrorDsc ;
private string A27CFESerie ;
private string AV39logCFESerie ;
private string AV59EntEstSobre ;
private string AV47NomeAcuseRecibo ;
private string AV51EstrValidoInvalido ;
/// <summary>
/// Notification codes passed to pcfe120 after a successful phase; it is cleared before each use.
/// </summary>
private GxSimpleCollection<short> AV62CollectionNotCodigo ;
private SdtaWS_WebSincronizar AV17aWS_WebSincronizar ;
private SdtGxZipUnzip GxZipUnzip ;
private SdtMigrateGxCrypt AV68MigrateGxCrypt ;
private IGxDataStore dsDefault ;
private IDataStoreProvider pr_default ;
/// <summary>
/// Single-row buffers filled by cursor 0; the cursors deliver column values through these arrays.
/// </summary>
private long[] P00ET2_A1008ParWsvInvWeb ;
private bool[] P00ET2_n1008ParWsvInvWeb ;
private long[] P00ET2_A224ParCodigo ;
private long[] P00ET3_A214WsvCodigo ;
private string[] P00ET3_A217WsvServidor ;
private int[] P00ET3_A219WsvPorta ;
private bool[] P00ET3_n219WsvPorta ;
private string[] P00ET3_A218WsvURLBase ;
private short[] P00ET3_A216WsvProtocolo ;
private string[] P00ET3_A1000WsvDireccion ;
private bool[] P00ET3_n1000WsvDireccion ;
private long[] P00ET6_A1EmpCodigo ;
private long[] P00ET6_A1007EmpWebCodigo ;
private bool[] P00ET6_n1007EmpWebCodigo ;
private bool[] P00ET6_A1006EmpWebSincronizar ;
private long[] P00ET8_A491UsrCodigo ;
private long[] P00ET8_A1002UsrWebCodigo ;
private bool[] P00ET8_n1002UsrWebCodigo ;
private bool[] P00ET8_A1001UsrWebSincronizar ;
private int[] P00ET12_A28CFENumero ;
private string[] P00ET12_A27CFESerie ;
private short[] P00ET12_A26CFEtipo ;
private string[] P00ET12_A446CFEEmpRuc ;
private bool[] P00ET12_A998CFEWebSincronizar ;
private long[] P00ET12_A1EmpCodigo ;
private short[] P00ET14_A194RepTipo ;
private long[] P00ET14_A193RepCodigo ;
private long[] P00ET14_A1004RepWebCodigo ;
private bool[] P00ET14_n1004RepWebCodigo ;
private long[] P00ET16_A1409WLbCodigo ;
private long[] P00ET16_A1552WLbWebCodigo ;
private bool[] P00ET16_n1552WLbWebCodigo ;
private bool[] P00ET16_A1551WLbWebSincronizar ;
private bool[] P00ET16_n1551WLbWebSincronizar ;
private SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno ;
private bool aP2_isError ;
private GxLocation AV13Location ;
private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV60SDTEnvioCFE_EERetorno_Motivos_Collection ;
private SdtSDTAceitacao_CFE AV52SDTAceitacao_CFE ;
/// <summary>
/// Notifications queued by S131 and sent together by S151.
/// </summary>
private SdtSDTCreaNotificacion AV16SDTCreaNotificacion ;
private SdtSDTCreaNotificacion_Notificacion AV14SDTCreaNotificacion_Notificacion ;
private SdtSDTEntradaWebSincronizar AV20SDTEntradaWebSincronizar ;
private SdtSDTEnvioCFE_EE AV45SDTEnvioCFE_EE ;
private SdtSDTWebSincronizar AV8SDTWebSincronizar ;
private SdtSDTWebSincronizarRetorno AV9SDTWebSincronizarRetorno ;
private SdtSDTWebSincronizarRetorno_Datos_RUTItem AV29SDTWebSincronizarRetorno_RUT ;
private SdtSDTWebSincronizarRetorno_Datos_EmpresaItem AV34SDTWebSincronizarRetorno_Empresa ;
private SdtSDTWebSincronizarRetorno_Datos_UsuarioItem AV35SDTWebSincronizarRetorno_Usuario ;
private SdtSDTWebSincronizarRetorno_Datos_CFEItem AV38SDTWebSincronizarRetorno_CFE ;
private SdtSDTWebSincronizarRetorno_Datos_RepositorioItem AV41SDTWebSincronizarRetorno_Repositorio ;
private SdtSDTWebSincronizarRetorno_Datos_RecibidosItem AV42SDTWebSincronizarRetorno_Recibido ;
private SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem AV66SDTWebSincronizarRetorno_WL ;
private SdtSDTDadosDorraViaMail AV71SDTDadosDorraViaMail ;
}
}
