/*
 * Decides at start-up whether the external updater should run. VerificarVersao asks the update
 * program, with action 1, for the database version state. AbrirUpdate starts Update.exe when an
 * update is due and can then close the main window.
 */
using Wizard_Instalation_UY.ClassesGx;
using Wizard_Instalation_UY.GX;

namespace Wizard_Instalation_UY
{
    public static class Versao
    {
        private static bool VerificarVersao()
        {
            try
            {
                SDTParmAtualizacaoDB SDTParmAtualizacaoDB = new SDTParmAtualizacaoDB();
                SDTParmAtualizacaoDB.Acao = 1;

                APUPD115 apupd115 = new APUPD115();
                SDTParmAtualizacaoDBRet retorno = apupd115.Execute(SDTParmAtualizacaoDB);
                VerificaAtualizacao verificaAtualizacao = retorno.VerificaAtualizacao;

                // An update is due when the database is reachable and either the version is below
                // 42 or isPrecisaAtualizar is set. Example: reachable at version 40 gives true;
                // unreachable gives false at any version.
                if (verificaAtualizacao.isConexaoBancoDados && verificaAtualizacao.VersaoBancoNumeric < 42)
                {
                    return true;
                }
                else if (verificaAtualizacao.isPrecisaAtualizar && verificaAtualizacao.isConexaoBancoDados)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any exception, including a null ObjetoGX after a failed wrapper construction,
                // counts as no update needed.
                return false;
            }
        }

        public static void AbrirUpdate(MainWindow main, bool fechar = false)
        {
            if (VerificarVersao())
            {
                // Exceptions from Process.Start are not caught here and reach the MainWindow
                // constructor.
                System.Diagnostics.Process.Start("Update.exe");
                if (fechar)
                    main.Close();
            }
        }
    }
}
