/*
 * Runs a query through HttpBigQuery and, only when the reply code is 200, rewrites the JSON body
 * into a flatter shape. That shape has a Fields array of name, mode and type objects, the
 * TotalRows value, and a Rows array in which each row is an object keyed by column name. Any other
 * code returns the result untouched.
 */
using System;
using Migrate.GCP.Genexus.Utils;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Migrate.GCP.Genexus
{
    public class BigQuery
    {
        private HttpBigQuery HttpBigQuery { get; set; }

        public BigQuery()
        {
            HttpBigQuery = new HttpBigQuery();
        }

        /// <summary>
        /// timeOutMs defaults to 10000 and is passed on unchanged to HttpBigQuery.SendQuery.
        /// </summary>
        public Models.ObjectResult SendQuery(string query, int timeOutMs = 10000)
        {
            var resultado = HttpBigQuery.SendQuery(query, timeOutMs);
            if (resultado.Code == 200)
            {
                var objectQuery = JsonConvert.DeserializeObject<Models.BigQueryObjectQuery>(resultado.Content);
                dynamic result = new JObject();
                result.Fields = new JArray();
                result.TotalRows = objectQuery.TotalRows;
                result.Rows = new JArray();
                objectQuery.Schema.Fields.ForEach(x =>
                {
                    dynamic field = new JObject();
                    field.Name = x.Name;
                    field.Mode = x.Mode;
                    field.Type = x.Type;
                    result.Fields.Add(field);
                });
                // A reply without Rows, such as a query that matched nothing, leaves Rows as an
                // empty array.
                if (objectQuery.Rows != null)
                {
                    objectQuery.Rows.ForEach(x =>
                    {
                        dynamic row = new JObject();
                        // Cells are matched to schema fields by position, so cell 0 takes the name
                        // of field 0. A row ["a", 5] under fields id and qty becomes
                        // {"id":"a","qty":5}.
                        for (int i = 0; i < x.Row.Count; i++)
                        {
                            string key = objectQuery.Schema.Fields[i].Name;
                            dynamic value = x.Row[i].Value;
                            row[key] = value;
                        }
                        result.Rows.Add(row);
                    });
                }
                // The reshaped JSON replaces the raw body in the same result object, keeping its
                // Code.
                resultado.Content = result.ToString();
            }
            return resultado;
        }

    }
}
