/*
 * Wraps the GeneXus program apupd115 so callers work with typed objects. Execute turns the request
 * into XML with Serializacao.ToXml, passes it to the program and parses the XML the program
 * returns into SDTParmAtualizacaoDBRet.
 */
using System;
using GeneXus.Programs;
using Wizard_Instalation_UY.ClassesGx;

namespace Wizard_Instalation_UY.GX
{
    public class APUPD115
    {
        public apupd115 ObjetoGX { get; private set; }
        public Boolean IsGxInstanceOk = false;
        public Exception LastException = null;

        /// <summary>
        /// Construction errors are kept in LastException. ObjetoGX then stays null and
        /// IsGxInstanceOk stays false.
        /// </summary>
        public APUPD115()
        {
            try
            {
                ObjetoGX = new apupd115();
                IsGxInstanceOk = true;
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public SDTParmAtualizacaoDBRet Execute(SDTParmAtualizacaoDB SDTParmAtualizacaoDB)
        {
            string xml;
            string data = Serializacao.ToXml(SDTParmAtualizacaoDB, false);
            // Execute needs the constructor to have succeeded: when IsGxInstanceOk is false,
            // ObjetoGX is null and this call throws.
            ObjetoGX.execute(data, out xml);
            return Serializacao.FromXml<SDTParmAtualizacaoDBRet>(xml);
        }
    }
}
