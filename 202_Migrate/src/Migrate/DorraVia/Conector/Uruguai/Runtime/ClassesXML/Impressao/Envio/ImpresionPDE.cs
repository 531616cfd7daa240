/*
 * Print polling request XML: the header plus a synchronization time, the company codes and the
 * printer names to query.
 */
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Impressao;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Impressao.Envio
{
    public class Datos
    {
        public DateTime FchHorSincronizacion { get; set; }

        [XmlArray("Empresas")]
        [XmlArrayItem("EmpCodigo")]
        public List<int> Empresas { get; set; }

        [XmlArray("Impresoras")]
        [XmlArrayItem("Impresora")]
        public List<string> Impresoras { get; set; }
    }

    public class ImpresionPDE
    {
        public Encabezado Encabezado { get; set; }
        public Datos Datos { get; set; }
    }
}
