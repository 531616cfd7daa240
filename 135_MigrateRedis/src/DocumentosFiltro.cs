/*
 * Search criteria passed to GxBrRedisDocumentos.GetDocumentos. A field left at zero, null or its
 * default places no constraint, and the Ini/Fim pairs bound the emission and inclusion dates.
 */
using System;

namespace Migrate.Redis
{
    public class DocumentosFiltro
    {
        public int Acao { get; set; }
		public int Modelo { get; set; }
		public int Status { get; set; }
		public long Numero { get; set; }
		public string Serie { get; set; }
		public string EmiCNPJ { get; set; }
		public string EmiNomFantasia { get; set; }
		public string EmiIE { get; set; }
		public string DestCNPJ { get; set; }
		public string DestNomFantasia { get; set; }
		public string DestIE { get; set; }
		public DateTime DtaEmiIni { get; set; }
		public DateTime DtaEmiFim { get; set; }
		public DateTime DtaIncIni { get; set; }
		public DateTime DtaIncFim { get; set; }
    }
}
