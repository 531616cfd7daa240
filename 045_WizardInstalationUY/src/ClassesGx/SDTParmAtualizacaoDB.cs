/*
 * Request and reply shapes for the database update call: APUPD115 sends the first class as XML and
 * reads the program's XML reply into the second.
 */
using System;

namespace Wizard_Instalation_UY.ClassesGx
{
    public class SDTParmAtualizacaoDB
    {
        public Int32 Acao { get; set; }
        public AtualizaBD AtualizaBD { get; set; } = new AtualizaBD();
    }

    public class SDTParmAtualizacaoDBRet
    {
        public VerificaAtualizacao VerificaAtualizacao { get; set; }
        public AtualizaBD AtualizaBD { get; set; }
        public MensagensRetorno MensagensRetorno { get; set; }
    }
}
