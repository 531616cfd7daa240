/*
 * Wraps the wizard program apwiz001 in the same way: an SDTParmWizard request goes out as XML and
 * the program's XML reply comes back as SDTParmWizardRet.
 */
using System;
using GeneXus.Programs;
using Wizard_Instalation_UY.ClassesGx;
using Wizard_Instalation_UY.ClassesGx.Ret;

namespace Wizard_Instalation_UY.GX
{
    public class APWIZ001
    {
        public apwiz001 ObjetoGX { get; private set; }
        public Boolean IsGxInstanceOk = false;
        public Exception LastException = null;

        public APWIZ001()
        {
            try
            {
                // If construction throws, the exception is dropped. LastException stays null,
                // ObjetoGX stays null and IsGxInstanceOk stays false.
                ObjetoGX = new apwiz001();
                IsGxInstanceOk = true;
            }
            catch (Exception)
            {
            }
        }

        public SDTParmWizardRet Execute(SDTParmWizard SDTParmWizard)
        {
            string xml;

            string data = Serializacao.ToXml(SDTParmWizard, false);
            ObjetoGX.execute(data, out xml);
            return Serializacao.FromXml<SDTParmWizardRet>(xml);
        }

    }
}
