/*
 * Wraps the GeneXus program appde001. The sync response object is serialized to XML and passed to
 * the program, and the XML the program returns is deserialized into an EmisionOffline. The
 * constructor tries to create the program object, then records success in IsGxInstanceOk or
 * records the failure through ErrorGXInstance.
 */
using System;
using GeneXus.Programs;
using GeneXus.Utils;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Runtime;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Promocao;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.DadosContribuinte;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.RetornoConsulta;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Updates.Atualizacoes;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Pagamentos;
using Monitor.Migrate.DorraVia.Conector.Uruguai.Runtime;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Updates.Tarefas;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.EmissaoOffline;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.GX
{
	public class PPDE001 : BaseIntegracaoGX
	{
		public appde001 ObjetoGX { get; private set; }
		public PPDE001() : this(null) { }

		public PPDE001(ILogger logger) : base(logger)
		{
			// If creating appde001 throws, the exception is logged and kept, ObjetoGX stays null
			// and IsGxInstanceOk stays false, so callers should check that flag before calling Udp
			// or Call.
			try
			{
				ObjetoGX = new appde001();
				IsGxInstanceOk = true;
			}
			catch (Exception ex)
			{
				ErrorGXInstance(ex);
			}


		}

		public EmisionOffline Udp(SincronizacionPDERespuesta SDTSincronizacionPDERetorno)
		{
			return Serializacao.FromXml<EmisionOffline>(ObjetoGX.executeUdp(Serializacao.ToXml(SDTSincronizacionPDERetorno, false)));
		}

		/// <summary>
		/// Does the same round trip as Udp but through the program's execute entry point, which
		/// returns its XML result in an out string.
		/// </summary>
		public void Call(SincronizacionPDERespuesta SDTSincronizacionPDERetorno, out EmisionOffline SDTEmisionOffline)
		{
			string s = "";
			ObjetoGX.execute(Serializacao.ToXml(SDTSincronizacionPDERetorno, false), out s);
			SDTEmisionOffline = Serializacao.FromXml<EmisionOffline>(s);
		}



	}
}
