/*
 * Holds the outcome of a signature check and the signer's Base64 certificate.
 */
namespace Migrate.XMLSigned
{
    public class DadosAssinatura
    {
        public bool assinaturaValida { get; set; }
        public string certificadoBase64 { get; set; }
    }
}
