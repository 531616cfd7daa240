using System;
using Update_UY.ClassesGx;

namespace Update_UY.GX
{
    /// <summary>
    /// If the constructor fails to create the backend object it stores the error in LastException, leaving
    /// ObjetoGX null and IsGxInstanceOk false.
    /// </summary>
    public class APUPD115
    {
        public GeneXus.Programs.apupd115 ObjetoGX { get; private set;}
        public bool IsGxInstanceOk = false;
        public Exception LastException = null;
        
        public APUPD115()
        {
            try 
            {
                ObjetoGX = new GeneXus.Programs.apupd115();
                IsGxInstanceOk = true;
            }
            catch (Exception ex) { LastException = ex; }
        }

        public SDTParmAtualizacaoDBRet Execute(SDTParmAtualizacaoDB SDTParmAtualizacaoDB)
        {
            string outstr;
            // Parameters go out as an XML fragment with no declaration. The reply must be XML for
            // SDTParmAtualizacaoDBRet, or parsing throws.
            ObjetoGX.execute(Serializacao.ToXml(SDTParmAtualizacaoDB,false), out outstr);
            return Serializacao.FromXml<SDTParmAtualizacaoDBRet>(outstr);
        }
    }    
}
