/*
 * Builds a numbered list of table-creation messages for the reorg class, a GXReorganization
 * subclass, and leaves an empty hook for referential-integrity ordering. SetPrecedencetables walks
 * indexes 1 to 186 in one straight run. For each index it asks GXResourceManager for the
 * GXM_filecrea text with one table name filled in, then hands the index and that text to SetMsg.
 * The indexes carry the ordering: in most groups a table whose name extends another name, such as
 * TNUC051Empresas, gets a lower index than the shorter name it extends. SetPrecedenceris has an
 * empty body, so only the table list expresses any order.
 */
using System.Drawing.Drawing2D;
using System.Resources;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Synchronization;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Controls;
using GeneXus.Web.Form;
using GeneXus.Web.Notification;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// The calls are independent of each other: no message uses an earlier result, so the
		/// sequence only fixes which table name goes with which index. Indexes run from 1 to 186
		/// with no gap and no repeat. Inserting a table in the middle means renumbering every later
		/// call to keep the run contiguous. The method takes no parameters and returns nothing; its
		/// only effect is through the SetMsg calls on this instance.
		/// </summary>
		private void SetPrecedencetables()
		{
			// Worked example: index 1 gets the GXM_filecrea resource text formatted with the
			// argument array {"TNUC054", ""}. Every call in the method has this same two-element
			// shape, with only the table name changing. TNUC054 has no longer variant in the list,
			// so its place at the top is not tied to any other entry.
			SetMsg(1, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC054", ""}) );
			SetMsg(2, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC053", ""}) );
			// TNUC051Empresas takes index 3 and TNUC051 takes index 4. This is the first case of
			// the layout most groups follow, where the longer, suffixed name comes before the name
			// it extends.
			SetMsg(3, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC051Empresas", ""}) );
			SetMsg(4, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC051", ""}) );
			SetMsg(5, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC016", ""}) );
			SetMsg(6, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC050", ""}) );
			SetMsg(7, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TMIG002", ""}) );
			// TNUC019GTIN sits at index 8 while TNUC019 comes much later at 133. The suffixed name
			// stays ahead even with over a hundred entries between the two.
			SetMsg(8, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC019GTIN", ""}) );
			SetMsg(9, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE003Historico", ""}) );
			SetMsg(10, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC049Attachments", ""}) );
			SetMsg(11, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC049", ""}) );
			SetMsg(12, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD004", ""}) );
			SetMsg(13, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC007RUTSoluciones", ""}) );
			// Both longer TNUC048 names, Processos at 14 and Socios at 15, come immediately before
			// TNUC048 at 16.
			SetMsg(14, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC048Processos", ""}) );
			SetMsg(15, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC048Socios", ""}) );
			SetMsg(16, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC048", ""}) );
			// Three levels nest here: DeclaracionClientesSolProc (17) extends
			// DeclaracionClientesSol (18), which extends DeclaracionClientes (19). Each comes one
			// index before the name it extends. The same stepping leads through
			// DeclaracionSolucionesProcesos (23) and DeclaracionSoluciones (24) to Declaracion at
			// 25.
			SetMsg(17, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"DeclaracionClientesSolProc", ""}) );
			SetMsg(18, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"DeclaracionClientesSol", ""}) );
			SetMsg(19, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"DeclaracionClientes", ""}) );
			// Unlike most groups, TINH003 gets index 20, ahead of its longer names
			// TINH003HistSocio (59) and TINH003Hist (61). The suffixed-before-base layout seen
			// elsewhere does not hold for this name.
			SetMsg(20, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TINH003", ""}) );
			SetMsg(21, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC035LicInHouseDetallado", ""}) );
			SetMsg(22, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC035LicInHouse", ""}) );
			SetMsg(23, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"DeclaracionSolucionesProcesos", ""}) );
			SetMsg(24, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"DeclaracionSoluciones", ""}) );
			SetMsg(25, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"Declaracion", ""}) );
			SetMsg(26, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC035LicDetallado", ""}) );
			SetMsg(27, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC035Lic", ""}) );
			// TNUC002 has six longer names spread across the list: ConfirmaEmail here at 28, then
			// Historico (36), RecuperaSenha (71), Preferencias (131), UsrLog (161) and Empresas
			// (163). All of them sit below TNUC002 itself at 164.
			SetMsg(28, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC002ConfirmaEmail", ""}) );
			SetMsg(29, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC035MailDetallado", ""}) );
			SetMsg(30, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC035Mail", ""}) );
			// The Extensiones group runs ExtensionesSeq (31), ExtensionesActivacionesHist (32),
			// ExtensionesActivaciones (37), ExtensionesSocios (42) and Extensiones (43). The Hist
			// name comes before ExtensionesActivaciones, which it extends, and both come before
			// Extensiones.
			SetMsg(31, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"ExtensionesSeq", ""}) );
			SetMsg(32, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"ExtensionesActivacionesHist", ""}) );
			// BlackListSeq and BlackListBlackListLogs take 33 and 34, just before BlackList at 35,
			// so this group stays contiguous.
			SetMsg(33, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"BlackListSeq", ""}) );
			SetMsg(34, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"BlackListBlackListLogs", ""}) );
			SetMsg(35, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"BlackList", ""}) );
			SetMsg(36, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC002Historico", ""}) );
			SetMsg(37, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"ExtensionesActivaciones", ""}) );
			// The Usuarios, Sucursales and Empresas variants of Funcionalidades take 38 to 40, and
			// the base name follows at 41.
			SetMsg(38, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"FuncionalidadesUsuarios", ""}) );
			SetMsg(39, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"FuncionalidadesSucursales", ""}) );
			SetMsg(40, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"FuncionalidadesEmpresas", ""}) );
			SetMsg(41, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"Funcionalidades", ""}) );
			SetMsg(42, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"ExtensionesSocios", ""}) );
			SetMsg(43, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"Extensiones", ""}) );
			SetMsg(44, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC007RUTInformes", ""}) );
			SetMsg(45, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC047", ""}) );
			SetMsg(46, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC046", ""}) );
			SetMsg(47, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TAUTH003", ""}) );
			SetMsg(48, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TAUTH002", ""}) );
			SetMsg(49, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC045", ""}) );
			SetMsg(50, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC044", ""}) );
			SetMsg(51, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TMIG001Datos", ""}) );
			// TNUC009Arquivos at 52 falls between TMIG001Datos (51) and TMIG001Suc (53), so groups
			// can interleave. What is kept is the order inside each group: TMIG001 still follows
			// its longer names at 54, and TNUC009 follows Arquivos at 167.
			SetMsg(52, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC009Arquivos", ""}) );
			SetMsg(53, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TMIG001Suc", ""}) );
			SetMsg(54, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TMIG001", ""}) );
			SetMsg(55, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC043", ""}) );
			// TNUC038Uso at 56 precedes TNUC038 at 72.
			SetMsg(56, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC038Uso", ""}) );
			SetMsg(57, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC042", ""}) );
			SetMsg(58, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC041", ""}) );
			SetMsg(59, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TINH003HistSocio", ""}) );
			// TNUC035 collects eight longer names: LicInHouseDetallado, LicInHouse, LicDetallado,
			// Lic, MailDetallado, Mail, QtdLic and Modelos. They take 21, 22, 26, 27, 29, 30, 60
			// and 78, and TNUC035 follows at 79. Inside each sub-chain the Detallado name precedes
			// its shorter form.
			SetMsg(60, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC035QtdLic", ""}) );
			SetMsg(61, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TINH003Hist", ""}) );
			SetMsg(62, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TTSP001", ""}) );
			SetMsg(63, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC040", ""}) );
			SetMsg(64, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TINH002", ""}) );
			SetMsg(65, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TINH001EmpresasSucursales", ""}) );
			SetMsg(66, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TINH001Empresas", ""}) );
			// TINH001EmpresasSucursales (65) extends TINH001Empresas (66), which extends TINH001
			// (67). This matches the one-index-per-level layout of the Declaracion chain.
			SetMsg(67, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TINH001", ""}) );
			SetMsg(68, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC039", ""}) );
			SetMsg(69, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC007CodigosSucursal", ""}) );
			SetMsg(70, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC037", ""}) );
			SetMsg(71, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC002RecuperaSenha", ""}) );
			SetMsg(72, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC038", ""}) );
			// TNUC007ProdutosHistorico at 73 comes before TNUC007Produtos at 180, which in turn
			// comes before TNUC007 at 184.
			SetMsg(73, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC007ProdutosHistorico", ""}) );
			SetMsg(74, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC021Zip", ""}) );
			SetMsg(75, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC030Empresas", ""}) );
			SetMsg(76, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC030", ""}) );
			// TRPT002Omisos at 77 has no shorter TRPT002 name anywhere in this list, so nothing
			// else depends on its position.
			SetMsg(77, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TRPT002Omisos", ""}) );
			SetMsg(78, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC035Modelos", ""}) );
			SetMsg(79, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC035", ""}) );
			SetMsg(80, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC036", ""}) );
			SetMsg(81, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE006", ""}) );
			SetMsg(82, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC021", ""}) );
			SetMsg(83, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC034", ""}) );
			SetMsg(84, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC032", ""}) );
			SetMsg(85, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC033", ""}) );
			SetMsg(86, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC031", ""}) );
			SetMsg(87, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC029", ""}) );
			// TCAE001 has RangosSucursales at 88 and Empresas at 159, both below TCAE001 at 165.
			SetMsg(88, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCAE001RangosSucursales", ""}) );
			SetMsg(89, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE005", ""}) );
			SetMsg(90, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC007RUTTareasAgendadas", ""}) );
			SetMsg(91, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD002MotivosRechazo", ""}) );
			SetMsg(92, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD002", ""}) );
			// Indexes 93 to 104 are all TENT001 names, and TENT001 itself takes 105. Among them,
			// TENT001Items at 103 comes after its four longer names ItemsRetencionesPercepc,
			// ItemsSubRecargos, ItemsSubDescuentos and ItemsCodigos at 99 to 102.
			SetMsg(93, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001MotivosRechazo", ""}) );
			SetMsg(94, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001Retornos", ""}) );
			SetMsg(95, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001Referencias", ""}) );
			SetMsg(96, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001MediosPago", ""}) );
			SetMsg(97, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001DescuentosRecargos", ""}) );
			SetMsg(98, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001Subtotales", ""}) );
			SetMsg(99, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001ItemsRetencionesPercepc", ""}) );
			SetMsg(100, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001ItemsSubRecargos", ""}) );
			SetMsg(101, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001ItemsSubDescuentos", ""}) );
			SetMsg(102, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001ItemsCodigos", ""}) );
			SetMsg(103, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001Items", ""}) );
			SetMsg(104, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001RetencionesPercepciones", ""}) );
			SetMsg(105, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TENT001", ""}) );
			SetMsg(106, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE004Retornos", ""}) );
			SetMsg(107, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE004", ""}) );
			SetMsg(108, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC007RUTNotificacoes", ""}) );
			// TCBD001CodBarAbitab and TCBD001CodBarRedPagos at 109 and 110 belong to the TCBD001
			// group. Its remaining names sit from 145 to 156, before TCBD001 at 157.
			SetMsg(109, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001CodBarAbitab", ""}) );
			SetMsg(110, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001CodBarRedPagos", ""}) );
			// TCFE001RetornosDGI at 111 is the earliest TCFE001 name. The rest run from 119 to
			// 128, and TCFE001 is at 129.
			SetMsg(111, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE001RetornosDGI", ""}) );
			SetMsg(112, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC028", ""}) );
			SetMsg(113, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC027", ""}) );
			SetMsg(114, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC017", ""}) );
			SetMsg(115, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC026Empresas", ""}) );
			SetMsg(116, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC026", ""}) );
			SetMsg(117, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TWEB001", ""}) );
			SetMsg(118, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TWEB002", ""}) );
			SetMsg(119, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE001Refer", ""}) );
			SetMsg(120, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE001MeioPag", ""}) );
			SetMsg(121, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE001DescAdi", ""}) );
			SetMsg(122, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE001SubTot", ""}) );
			// Within the TCFE001 block, the four Itens names at 123 to 126 precede TCFE001Itens at
			// 127, like the TENT001 items. The TCBD001 block repeats the same suffixes at 151 to
			// 155.
			SetMsg(123, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE001ItensItensRetPerc", ""}) );
			SetMsg(124, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE001ItensSubAdic", ""}) );
			SetMsg(125, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE001ItensSubDesc", ""}) );
			SetMsg(126, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE001ItensCodi", ""}) );
			SetMsg(127, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE001Itens", ""}) );
			SetMsg(128, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE001RetPerc", ""}) );
			SetMsg(129, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE001", ""}) );
			SetMsg(130, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC025", ""}) );
			SetMsg(131, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC002Preferencias", ""}) );
			SetMsg(132, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC024", ""}) );
			SetMsg(133, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC019", ""}) );
			SetMsg(134, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC018", ""}) );
			SetMsg(135, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC014", ""}) );
			SetMsg(136, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC007Certificados", ""}) );
			SetMsg(137, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC006", ""}) );
			SetMsg(138, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC005", ""}) );
			SetMsg(139, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD003", ""}) );
			SetMsg(140, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC023", ""}) );
			SetMsg(141, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC007RUT", ""}) );
			SetMsg(142, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC022", ""}) );
			SetMsg(143, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC020", ""}) );
			SetMsg(144, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE003", ""}) );
			SetMsg(145, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001MensajesDorraVia", ""}) );
			SetMsg(146, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001MensajesDGI", ""}) );
			SetMsg(147, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001Refer", ""}) );
			SetMsg(148, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001MeioPag", ""}) );
			SetMsg(149, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001DescAdi", ""}) );
			SetMsg(150, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001SubTot", ""}) );
			SetMsg(151, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001ItensItensRetPerc", ""}) );
			SetMsg(152, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001ItensSubAdic", ""}) );
			SetMsg(153, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001ItensSubDesc", ""}) );
			SetMsg(154, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001ItensCodi", ""}) );
			SetMsg(155, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001Itens", ""}) );
			SetMsg(156, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001RetPerc", ""}) );
			SetMsg(157, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCBD001", ""}) );
			SetMsg(158, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC007MeiosPagamento", ""}) );
			SetMsg(159, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCAE001Empresas", ""}) );
			SetMsg(160, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"GALRORIONotConf", ""}) );
			SetMsg(161, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC002UsrLog", ""}) );
			SetMsg(162, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC004", ""}) );
			SetMsg(163, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC002Empresas", ""}) );
			SetMsg(164, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC002", ""}) );
			SetMsg(165, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCAE001", ""}) );
			SetMsg(166, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC010", ""}) );
			SetMsg(167, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC009", ""}) );
			// TRPT001Resumo at 172 has three longer names, ResumoAnulados, ResumoUtilizados and
			// ResumoTotais, at 169 to 171. TRPT001 closes the group at 173, after Retornos at 168.
			SetMsg(168, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TRPT001Retornos", ""}) );
			SetMsg(169, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TRPT001ResumoAnulados", ""}) );
			SetMsg(170, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TRPT001ResumoUtilizados", ""}) );
			SetMsg(171, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TRPT001ResumoTotais", ""}) );
			SetMsg(172, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TRPT001Resumo", ""}) );
			SetMsg(173, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TRPT001", ""}) );
			SetMsg(174, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC011", ""}) );
			SetMsg(175, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC015", ""}) );
			SetMsg(176, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC008Regras", ""}) );
			SetMsg(177, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"GALRORIO", ""}) );
			SetMsg(178, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC012", ""}) );
			// TNUC008 at 179 follows TNUC008Regras at 176. GALRORIO at 177 follows GALRORIONotConf
			// at 160.
			SetMsg(179, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC008", ""}) );
			SetMsg(180, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC007Produtos", ""}) );
			SetMsg(181, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE002Retornos", ""}) );
			// TCFE002Retornos and TCFE002CFEs at 181 and 182 come just before TCFE002 at 183.
			SetMsg(182, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE002CFEs", ""}) );
			SetMsg(183, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TCFE002", ""}) );
			// TNUC007 is placed at 184, after all ten of its longer names. TNUC007RUT at 141
			// likewise follows its own longer names RUTSoluciones (13), RUTInformes (44),
			// RUTTareasAgendadas (90) and RUTNotificacoes (108).
			SetMsg(184, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC007", ""}) );
			SetMsg(185, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC003", ""}) );
			// TNUC001 takes the last index, 186, right after TNUC003 at 185. A table appended
			// after it would take 187 to keep the run contiguous.
			SetMsg(186, GXResourceManager.GetMessage("GXM_filecrea", new  object[] {"TNUC001", ""}) );
		}

		/// <summary>
		/// Referential-integrity blocks would be ordered here; ExecuteOnlyRisReorganization registers
		/// none, so there is nothing to order.
		/// </summary>
		private void SetPrecedenceris()
		{
		}
	}
}
