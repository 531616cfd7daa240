namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Global
{
    /// <summary>
    /// Header of the point's requests to the DorraVia services; CK is the MD5 of the access key
    /// followed by the request's data.
    /// </summary>
    public class Encabezado
    {
        public int PdeCodigo { get; set; }
        public string MAC { get; set; }
        public string CK { get; set; }
        public bool IsReorganizar { get; set; }
        public bool IsTemCFEOffline { get; set; }
        public bool UltimoLoteOffline { get; set; }
        public string Mensagem { get; set; }
        public string PdeNomeMaquina { get; set; }
        public string PdeSOInstalado { get; set; }
        public string PdeNETInstalado { get; set; }
    }

    /// <summary>
    /// An error of an offline document, kept as JSON in the document's ErrosRetorno.
    /// </summary>
    public class ErroCFEOffline
    {
        public string ErrorCode { get; set; }
        public string ErrorDsc { get; set; }
        public int TipoLog { get; set; }
    }
}
