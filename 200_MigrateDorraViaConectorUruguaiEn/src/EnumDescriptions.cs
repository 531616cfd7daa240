/*
 * Extension methods that turn StatusEmpresa and FormatoImpressao values into user-facing text,
 * each reading the text for a fixed key from Textos. A value outside the listed cases, such as an
 * integer cast to the enum, falls back to the text for the not-defined or not-specified key rather
 * than throwing.
 */
namespace Migrate.DorraVia.Conector.Uruguai.Entidades
{
    public static class EnumDescriptions
    {
        /// <summary>
        /// Converte um objeto do 'Tipo' StatusEmpresa em uma string com uma breve descrição
        /// </summary>
        /// <param name="me">Objeto StatusEmpresa a ser convertido</param>
        public static string GetDescription(this StatusEmpresa me) {
            switch(me) {
                case StatusEmpresa.NaoDefinido: return Textos.GetString("UI_NaoDefinido");
                case StatusEmpresa.Liberada: return Textos.GetString("UI_Liberada");
                case StatusEmpresa.Bloqueada: return Textos.GetString("UI_Bloqueada");
                case StatusEmpresa.Inativa: return Textos.GetString("UI_Inativa");
            }

            // Reached only for values no case handles, which get the same text as NaoDefinido.
            return Textos.GetString("UI_NaoDefinido");
        }
        public static string GetDescription(this FormatoImpressao me)
        {
            switch (me)
            {
                case FormatoImpressao.NaoEspecificado: return Textos.GetString("UI_NaoEspecificado");
                case FormatoImpressao.Rolo: return Textos.GetString("UI_Rolo");
                case FormatoImpressao.Folha: return Textos.GetString("UI_Folha");
                case FormatoImpressao.Parceiro: return Textos.GetString("UI_Parceiro");
                case FormatoImpressao.FolhaIngles: return Textos.GetString("UI_FolhaIngles");
                case FormatoImpressao.FolhaA5: return Textos.GetString("UI_FolhaA5");
            }

            // Reached only for unhandled values, which get the same text as NaoEspecificado.
            return Textos.GetString("UI_NaoEspecificado");
        }

    }
}
