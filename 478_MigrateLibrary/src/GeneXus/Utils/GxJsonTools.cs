/*
 * Exposes the library's JsonTools operations for finding, inserting, updating, deleting, counting
 * and checking items by access path, plus XML and JSON conversion. JSON results are written with
 * Formatting.None, as one line with no indentation.
 */
using Migrate.Library.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Migrate.Library.GeneXus.Utils
{
    public class GxJsonTools
    {
        private JsonTools jtools = new JsonTools();

        /// <summary>
        /// Any token Find returns, scalar or not, is serialized as JSON text, so a string result
        /// keeps its quotes.
        /// </summary>
        public string Buscar(string jsonIn, string accessPath, GxStringDictionary filters) => jtools.Find(jsonIn, accessPath, filters).ToString(Newtonsoft.Json.Formatting.None);

        public string BuscarItemComScape(string jsonIn, string accessPath, GxStringDictionary filters)
        {
            JToken fd = jtools.Find(jsonIn, accessPath, filters);
            // Arrays and objects come back as compact JSON; any other token, such as a string or a
            // number, goes through ScapeObject instead.
            if (fd.Type == JTokenType.Array || fd.Type == JTokenType.Object)
                return fd.ToString(Newtonsoft.Json.Formatting.None);
            else
                return jtools.ScapeObject(fd);
        }

        public string Inserir(string jsonIn, GxStringDictionary stringDictionary, string propertyName) => jtools.Insert(jsonIn, stringDictionary, propertyName).ToString(Newtonsoft.Json.Formatting.None);

        public string Atualizar(string jsonIn, GxStringDictionary stringDictionary, GxStringDictionary filters) => jtools.Update(jsonIn, stringDictionary, filters).ToString(Newtonsoft.Json.Formatting.None);

        public string Excluir(string jsonIn, string accessPath) => jtools.Delete(jsonIn, accessPath).ToString(Newtonsoft.Json.Formatting.None);

        public long ContarItensColecao(string jsonIn, string accessPath) => jtools.ArrayElementsCount(jsonIn, accessPath);

        public bool ChecarSeExiste(string jsonIn, string accessPath) => jtools.Exists(jsonIn, accessPath);

        public string ConverXmlToJson(string xml) => jtools.ConverXmlToJson(xml);

        public string ConverJsonToXml(string json, string tagRoot) => jtools.ConverJsonToXml(json, tagRoot);

    }
}
