/*
 * Reads a child element's text by name and converts it to T with Convert.ChangeType. A null
 * element or name, a missing child or a failed conversion yields default(T).
 */
using System;
using System.Xml.Linq;

namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public static class XMLUtils
    {
        public static T GetValor<T>(this XElement xml, string campo)
        {
            if ((xml == null) || (campo == null))
            {
                return default(T);
            }
            XElement xElement = xml.Element(campo);
            if (xElement == null)
            {
                return default(T);
            }
            string valor = xElement.Value;
            object resultado = default(T);
            try
            {
                // Example: "12" read as int gives 12, while "abc" read as int gives 0.
                resultado = Convert.ChangeType(valor, typeof(T));
            }
            catch
            {
                //ignora, deve retornar default vazio
            }

            return (T)resultado;
        }
    }
}
