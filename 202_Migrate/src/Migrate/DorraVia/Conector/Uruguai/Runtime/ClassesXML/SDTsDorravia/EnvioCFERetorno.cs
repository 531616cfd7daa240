/*
 * Groups one Encabezado with a list of CFE items; neither property has an initializer, so both
 * stay null until assigned.
 */
using System.Collections.Generic;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.SDTsDorravia
{
    public class EnvioCFERetorno
    {
        public Encabezado Encabezado { get; set; }
        public List<CFE> ListaCFE { get; set; }
    }
}
