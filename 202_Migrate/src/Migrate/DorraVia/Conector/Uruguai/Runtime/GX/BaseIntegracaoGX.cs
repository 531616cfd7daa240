/*
 * Base for wrappers around GeneXus program objects; it tracks whether the wrapped instance was
 * created and keeps the exception raised if creating it failed.
 */
using GeneXus.Programs;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.CALDF;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.DadosContribuinte;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.EmissaoOffline;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Promocao;
using Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.RetornoConsulta;
using System;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.GX
{
    public class BaseIntegracaoGX : HasLogger
    {
        /// <summary>
        /// Starts false; a subclass sets it true only after it has built its wrapped object.
        /// </summary>
        public bool IsGxInstanceOk = false;
        public Exception LastException = null;

        public BaseIntegracaoGX(ILogger logger) : base(logger) { }

        /// <summary>
        /// Marks the instance unusable, keeps the exception for callers, and logs its full text,
        /// plus the inner exception's text when there is one.
        /// </summary>
        public void ErrorGXInstance(Exception ex)
        {
            this.IsGxInstanceOk = false;
            this.LastException = ex;
            Log("UMonitor_FalhaInstanciaOffline", ex.ToString());
            if(ex.InnerException != null)
            {
                Log("UMonitor_InnerException", ex.InnerException.ToString());
            }
        }
    }

    
}
