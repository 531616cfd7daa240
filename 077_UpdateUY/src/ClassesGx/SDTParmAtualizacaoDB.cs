/*
 * Request and reply types that Serializacao turns into XML and back for the backend update
 * routine: the request holds an action code and a target version, the reply the version check, the
 * applied version and an error code with its description.
 */
using System;

namespace Update_UY.ClassesGx
{
    public class SDTParmAtualizacaoDB
    {
        /// <summary>
        /// MainWindow sends 1 to check versions and 2 to apply an update.
        /// </summary>
        public int Acao { get; set; }
        /// <summary>
        /// Created up front so callers can set AtualizaBD.Version directly.
        /// </summary>
        public AtualizaBD AtualizaBD { get; set; } = new AtualizaBD();
    }
    public class SDTParmAtualizacaoDBRet
    {
        public VerificaAtualizacao VerificaAtualizacao { get; set; }
        public AtualizaBD AtualizaBD { get; set; }
        public MensagensRetorno MensagensRetorno { get; set; }
    }

    public class VerificaAtualizacao 
    {
        public bool isPrecisaAtualizar { get; set; }
        public bool isConexaoBancoDados { get; set; }
        public double VersaoBancoNumeric { get; set; }
        public string VersaoBancoStr { get; set; }
        public double VersaoSistemaNumeric { get; set; }
        public string VersaoSistemaStr { get; set; }
    }
    public class AtualizaBD
    {
        public double Version { get; set; }
    }
    public class MensagensRetorno
    {
        public int ErrorCode { get; set; }
        public string ErrorDsc { get; set; }
    }

}
