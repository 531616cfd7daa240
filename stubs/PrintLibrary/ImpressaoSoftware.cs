// Stand-in for the printing software that the connector hands a document to (the native printing
// program and the desktop printing component, namespaces PrintLibrary and
// Migrate.DorraVia.Conector.Uruguai.ComponenteImpressaoDesktop), which no part holds and which drives
// a printer of a Windows machine. It is compiled into Migrate.DorraVia.Conector.Uruguai.Runtime,
// whose Impressor picks these two mechanisms by the printer's type: here each one rejects the task,
// saying that the printing software is not installed; the directory mechanism prints for real.
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Impressao.Atualizacao.Envio;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Impressao.Interfaces;

namespace PrintLibrary { }

namespace Migrate.DorraVia.Conector.Uruguai.ComponenteImpressaoDesktop { }

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Impressao
{
    public class ImpressaoSoftwareNativo : HasLogger, IImpressor
    {
        public ImpressaoSoftwareNativo(ILogger log) : base(log) { }

        public TareaFila Imprimir(IImprimivel imp, ConfigImpressao configs)
        {
            return new TareaFila() { FilEstadoTarea = "R", FilErrDesc = "Software de impresión no instalado: " + configs.TipoImpressor };
        }
    }

    public class ImpressaoSoftwareIntegrado : HasLogger, IImpressor
    {
        public ImpressaoSoftwareIntegrado(ILogger log) : base(log) { }

        public TareaFila Imprimir(IImprimivel imp, ConfigImpressao configs)
        {
            return new TareaFila() { FilEstadoTarea = "R", FilErrDesc = "Software de impresión no instalado: " + configs.TipoImpressor };
        }
    }
}
