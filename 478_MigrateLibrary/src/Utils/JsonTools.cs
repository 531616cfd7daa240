/*
 * Reads and edits JSON text addressed by dot-separated paths, and converts between XML and JSON.
 * Insert, Update, Delete, Find and ArrayElementsCount each parse the input, store the split path
 * in elmsPath and then call BuscaNivel. BuscaNivel resolves the path and creates missing trailing
 * properties as empty strings, so every edit lands in the parsed tree that is returned. Values
 * arrive as JSON text and are sorted by the type flags before they are placed. Array targets can
 * be narrowed with filters, whose keys are property names and whose values are JSON arrays of
 * accepted values.
 */
using Migrate.Library.GeneXus;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
namespace Migrate.Library.Utils
{
    class JsonTools
    {
        /// <summary>
        /// Parses the string held by the token as a JSON object and returns it on one line without
        /// whitespace; text that does not parse as an object comes back unchanged.
        /// </summary>
        public String ScapeObject(JToken obj)
        {
            try
            {
                JObject jsonObj = JObject.Parse((string)obj);
                return jsonObj.ToString(Newtonsoft.Json.Formatting.None);
            }
            catch {
                return (string)obj;
            }
        }
    
        public JToken Find(string jsonIn, string accessPath,GxStringDictionary filters = null)
        {
            // Exists checks the path first, so BuscaNivel below always finds the token and never
            // adds a placeholder.
            if (Exists(jsonIn,accessPath))
            {
                JObject json = JObject.Parse(jsonIn);
                elmsPath = accessPath.Split('.');
                var value = BuscaNivel(json, accessPath);

                // Filters only narrow arrays; an object or scalar found at the path is returned as
                // it is, even when filters are given.
                if(filters != null && filters.Dictionary.Count > 0)
                {
                    switch (value.Type)
                    {
                        
                        case JTokenType.Array:
                                value = filtrar(value, filters);
                        break;
                    }

                }

                return value;
            }
            else
            {
                // A missing path yields a string token holding empty text rather than null.
                return "";
            }

        }

        /// <summary>
        /// Path segments of the call in progress; each public method sets this before calling
        /// BuscaNivel, which reads it to find the parent path and the name of the last segment.
        /// </summary>
        private string[] elmsPath;

        /// <summary>
        /// Each dictionary key is a target path and each value is JSON text, added under
        /// propertyName at that target. Example: input {"a":{"x":1}} with entry "a" → "5" and
        /// propertyName "b" gives {"a":{"x":1,"b":5}}.
        /// </summary>
        public JToken Insert(string jsonIn, GxStringDictionary GxStringDictionary, String propertyName)
        {
            JObject json = JObject.Parse(jsonIn);

            foreach (KeyValuePair<string, string> obj in GxStringDictionary.Dictionary)
            {
                var accessPath = obj.Key;
                var value = obj.Value;

                elmsPath = accessPath.Split('.');
                var levelSelected = BuscaNivel(json,accessPath);

                JToken valueAtrib = null;


                    valueAtrib = JToken.Parse(value);
                // Reset for every entry so the type of a previous value does not carry over.
                IsString = IsObject = IsArray = IsInteger = IsBoolean = false;
                switch (valueAtrib.Type)
                {
                    case JTokenType.String:
                        IsString = true;
                        break;
                    case JTokenType.Object:
                        IsObject = true;
                        break;
                    case JTokenType.Array:
                        IsArray = true;
                        break;
                    case JTokenType.Integer:
                        IsInteger = true;
                        break;
                    case JTokenType.Boolean:
                        IsBoolean = true;
                        break;

                }

                // When the path resolves to a scalar, including the empty string BuscaNivel adds
                // for a missing path, no case matches and only that placeholder is left in the
                // result.
                switch (levelSelected.Type)
                {
                    case JTokenType.Object:
                        // Adding after the last child puts the new property at the end of the
                        // object.
                        if (IsString || IsInteger || IsBoolean) levelSelected.Last.AddAfterSelf(new JProperty(propertyName, valueAtrib));
                        if (IsObject) levelSelected.Last.AddAfterSelf(new JProperty(propertyName, JObject.Parse(value)));
                        if (IsArray) levelSelected.Last.AddAfterSelf(new JProperty(propertyName, JArray.Parse(value)));
                        break;
                    case JTokenType.Array:

                        JArray array = new JArray();
                        array = (JArray)levelSelected;

                        if (IsString || IsInteger)
                        {
                            // A scalar is wrapped as a one-property object built from text by
                            // plain concatenation, so propertyName "n" and value 5 give {n:5} as
                            // the new row.
                            JObject o = JObject.Parse("{" + propertyName + ":" + value + "}");
                            array.Add(o);
                            levelSelected = array;
                        }
                        if (IsObject)
                        {
                            JObject o = JObject.Parse(value);
                            array.Add(o);
                            levelSelected = array;
                        }
                        if (IsArray)
                        {
                            JArray o = new JArray();
                            o = JArray.Parse(value);
                            // An array value is added as one nested element, not spread into the
                            // target.
                            array.Add(o);
                            levelSelected = array;
                        }
                        break;
                }


            }
            return json;
        }

        /// <summary>
        /// Keys are paths and values are JSON text, as in Insert, but the token at each path is
        /// replaced. The root is parsed as JToken, so the input may itself be an array; the tree is
        /// changed in place and returned.
        /// </summary>
        public JToken Update(string jsonIn, GxStringDictionary GxStringDictionary,GxStringDictionary filters = null)
        {
            JToken json = JToken.Parse(jsonIn);


            foreach (KeyValuePair<string, string> obj in GxStringDictionary.Dictionary)
            {
                var accessPath = obj.Key;
                var value = obj.Value;



                elmsPath = accessPath.Split('.');
                var levelSelected = BuscaNivel(json, accessPath);

                JToken valueAtrib = null;

                string searchPath = "";
                // The last segment is reused below as the property name written inside each array
                // row.
                if (elmsPath.Length >= 1) searchPath = elmsPath[elmsPath.Length - 1];
                // Flags are cleared for each entry before the new value is classified.
                IsString = IsObject = IsArray = IsInteger = IsBoolean = false;

                valueAtrib = JToken.Parse(value);
                switch (valueAtrib.Type)
                {
                    case JTokenType.String:
                        IsString = true;
                        break;
                    case JTokenType.Object:
                        IsObject = true;
                        break;
                    case JTokenType.Array:
                        IsArray = true;
                        break;
                    case JTokenType.Integer:
                        IsInteger = true;
                        break;
                }

                switch (levelSelected.Type)
                {
                    case JTokenType.Object:
                        // An object target is replaced whole by the new value, not merged with it.
                        if (IsString || IsInteger) levelSelected.Replace(valueAtrib);
                        if (IsObject) levelSelected.Replace(JObject.Parse(value));
                        if (IsArray) levelSelected.Replace(JArray.Parse(value));
                        break;
                    case JTokenType.Array:
                        // A scalar value replaces the entire array.
                        if (IsString || IsInteger)
                        {
                            levelSelected.Replace(valueAtrib);
                            break;
                        }
                        else 
                        {
                            
                            JArray array = new JArray();

                            // filtrar returns the rows whose filter properties match; they are
                            // kept in jsonfilter and compared below by serialized text.
                            if(filters != null && filters.Dictionary.Count > 0)
                            {
                                jsonfilter = filtrar(levelSelected, filters);

                                array = (JArray)jsonfilter;
                            }

                            JArray selectedArray = new JArray();
                            selectedArray = (JArray)levelSelected;

                            GxStringDictionary rowData = new GxStringDictionary();
                            // Each row is updated through a recursive Update call that uses the
                            // last segment as its path, so the value becomes a property of that
                            // name inside the row. Example: {"items":[{"id":"1"},{"id":"2"}]} with
                            // "items" → {"k":1} and filter "id" → ["1"] gives the first row
                            // "items":{"k":1} and leaves the second row as it was.
                            rowData.Add(searchPath, value);

                            for (int i = 0; i < selectedArray.Count; i++)
                            {
                                if(filters != null && filters.Dictionary.Count > 0)
                                {
                                    for (int j = 0; j < array.Count; j++)
                                    {

                                        // Rows are matched by their serialized JSON, so every row
                                        // identical in content to a filtered row is updated.
                                        if (JsonConvert.SerializeObject(selectedArray[i]).Equals(JsonConvert.SerializeObject(array[j])))
                                        {
                                            // The row is replaced by the token the recursive call
                                            // returns, which is a fresh parse of the row's text.
                                            selectedArray[i] = Update(selectedArray[i].ToString(), rowData);
                                        }
                                    }
                                }
                                else
                                {
                                    selectedArray[i] = Update(selectedArray[i].ToString(), rowData);
                                }
                            }


                        }
                        break;
                    // Scalar targets, including the empty string BuscaNivel adds for a missing
                    // path, are replaced by the new value.
                    default:
                        try
                        {
                            if (IsString || IsInteger) levelSelected.Replace(valueAtrib);
                            if (IsObject) levelSelected.Replace(JObject.Parse(value));
                            // For an array value this cast of the raw text throws, and the catch
                            // below then replaces the token with the parsed array.
                            if (IsArray) levelSelected = (JArray)(JToken)value;
                        }
                        catch(Exception ex)
                        {
                            // Any failure above falls back to replacing the token with the parsed
                            // value.
                            levelSelected.Replace(valueAtrib);
                        }
                        break;
                }


            }

            return json;

        }
        public JToken Delete(string jsonIn, string accessPath)
        {
            JObject json = JObject.Parse(jsonIn);
            elmsPath = accessPath.Split('.');
            // A missing path is first created by BuscaNivel as an empty string, so it is removed
            // again and only parent objects created along the way remain.
            var valueSelected = BuscaNivel(json, accessPath);

            if(valueSelected.Parent.Type == JTokenType.Array) //Registros de um array
            {
                valueSelected.Remove();
            }
            else //Propriedades de objetos
            {
                // Example: deleting "a.b" from {"a":{"b":1,"c":2}} removes the whole property and
                // gives {"a":{"c":2}}.
                valueSelected.Parent.Remove();

            }

            return json;
        }

        /// <summary>
        /// Type flags for the value being placed; Insert and Update reset and set them for each
        /// dictionary entry.
        /// </summary>
        private bool IsObject { get; set; } = false;

        private bool IsArray { get; set; } = false;

        private bool IsInteger { get; set; } = false;

        private bool IsString { get; set; } = false;

        private bool IsBoolean { get; set; } = false;
        /// <summary>
        /// Returns the element count at the path, or 0 when the token there is not an array; a
        /// missing path gets a placeholder only in this local parse.
        /// </summary>
        public long ArrayElementsCount(string jsonIn, string accessPath)
        {
            JObject json = JObject.Parse(jsonIn);
            elmsPath = accessPath.Split('.');
            var levelSelected = BuscaNivel(json, accessPath);

            long value = 0;
            switch (levelSelected.Type)
            {
                case JTokenType.Array:

                    JArray array = new JArray();

                    array = (JArray)levelSelected;

                    value = array.Count;
                    break;
            }

            return value;
        }

        public Boolean Exists(string jsonIn, string path)
        {
            JObject json = JObject.Parse(jsonIn);

            // The path uses Json.NET SelectToken syntax, so indexes such as items[0] work as well
            // as dotted names.
            JToken value = json.SelectToken(path);

            if (value == null)
            {
                return false;
            }
            else
            {
                return true;
            }



        }

        /// <summary>
        /// Holds the latest filtered rows for Update; being static, it is shared by all instances.
        /// </summary>
        private static JToken jsonfilter;
        /// <summary>
        /// Resolves path under jsonRoot and creates it when it is missing. The parent path is all
        /// but the last entry of elmsPath. A missing parent is created by a recursive call and
        /// turned into an empty object, then the last segment is added to the parent as an empty
        /// string. elmsPath must equal path split on dots, and the parent must be an object.
        /// Example: root {"a":{}} with path "a.b" becomes {"a":{"b":""}}, and the new empty string
        /// is returned.
        /// </summary>
        public JToken BuscaNivel(JToken jsonRoot, string path)
        {
            var _return = jsonRoot.SelectToken(path);

            if (_return == null)
            {

                var navPath = string.Join(".", elmsPath.Take(elmsPath.Length - 1));
                _return = jsonRoot.SelectToken(navPath);
                if (_return == null)
                {
                    var fullPath = elmsPath;
                    // Shortened so the recursive call treats the parent path as its full path,
                    // then restored so the last-segment name below is correct.
                    elmsPath = elmsPath.Take(elmsPath.Length - 1).ToArray();
                    // The recursive call leaves an empty string at the parent path, which is
                    // swapped for an object so a property can be added to it.
                    BuscaNivel(jsonRoot, navPath).Replace(new JObject());
                    elmsPath = fullPath;
                    _return = jsonRoot.SelectToken(navPath);
                }

                ((JObject)_return).Add(new JProperty(elmsPath[elmsPath.Length - 1], JToken.Parse("\"\"")));

                _return = jsonRoot.SelectToken(path);
            }

            return _return;
        }
        /// <summary>
        /// Uses Json.NET XML conversion, where elements become properties and attributes get an @
        /// prefix.
        /// </summary>
        public string ConverXmlToJson(string xml)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xml);

            return JsonConvert.SerializeXmlNode(xmlDoc);
        }

        /// <summary>
        /// tagRoot names the element that wraps the result, which is needed when the JSON has
        /// several top-level properties.
        /// </summary>
        public string ConverJsonToXml(string json,string tagRoot)
        {
            XNode _returnXml = JsonConvert.DeserializeXNode(json, tagRoot);

            return _returnXml.ToString();
        }

        /// <summary>
        /// Keeps the array rows whose property named by a filter key, read as text, equals one of
        /// the values in that filter's JSON array; keys and values are combined with OR. A row
        /// matched by several values or keys appears once per match. Example: filter "id" →
        /// ["1","3"] keeps rows with id "1" or "3".
        /// </summary>
        private static JToken filtrar(JToken jsonLevel, GxStringDictionary filters)
        {
            JArray array = new JArray();

            array = (JArray)jsonLevel;

            List<JToken> find = new List<JToken>();

            foreach (KeyValuePair<string, string> filter in filters.Dictionary)
            {
                var arrayFilterValues = JArray.Parse(filter.Value);


                foreach (var key in arrayFilterValues)
                {

                    // key.ToString() gives a string value without quotes and a number as its
                    // digits, so ["1"] and [1] both match an id of "1" or 1.
                    find.AddRange(array.Where(m => (string)m[filter.Key] == key.ToString()).ToList());
                }
            }

            jsonLevel = new JArray(find);

            return jsonLevel;
        }
    }

 }
