/*
 * SincronizacionPDE nests an Encabezado and a Datos body, and Datos holds scalar fields plus four
 * lists of Empresa, Sucursal, CAE and ParametrosDinamicos items. No property has an initializer,
 * so every list starts null and code reading one must check or assign it first.
 */
using Migrate.DorraVia.Conector.Uruguai.Runtime.Global;
using System;
using System.Collections.Generic;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Envio
{
    public class Datos
    {
        public string Apodo { get; set; }
        /// <summary>
        /// A DateTime that is never set holds DateTime.MinValue rather than null, and the same
        /// holds for FchHorActualizacion.
        /// </summary>
        public DateTime FchHorSincronizacion { get; set; }
        public int MaxSincronizacion { get; set; }
        public string Version { get; set; }
        public DateTime FchHorActualizacion { get; set; }
        public string EmisionOffline { get; set; }
        public int Timeout { get; set; }
        public int TimeoutBloqueo { get; set; }
        public int PdeLmtAtualizacoes { get; set; }
        public bool PdeFalhaAtualizacao { get; set; }
        public int ParVerDados { get; set; }
        public int PdeVerDados { get; set; }

        /// <summary>
        /// Empresa, Sucursal and CAE resolve to this namespace's types, so Sucursais holds the
        /// two-field Sucursal, not the Retorno type of that name.
        /// </summary>
        public List<Empresa> Empresas { get; set; }

        public List<Sucursal> Sucursais { get; set; }

        public List<CAE> CAEs { get; set; }

        public List<Entidades.ParametrosDinamicos> ParametrosDinamicos { get; set; }
    }

    public class SincronizacionPDE
    {
        public Encabezado Encabezado { get; set; }
        public Datos Datos { get; set; }
    }
}
